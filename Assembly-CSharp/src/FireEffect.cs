/*
 * Drives one pooled particle effect through its life: placing cast, hit and death effects, flying
 * a projectile along a parabola or a straight line, and handing the object back for reuse. A
 * FireEffectControl hands an instance to one of the Do methods. Those methods reset the per-shot
 * state, place the transform and register the effect in BattleData's cached list. Fly effects are
 * then moved each frame by Update until EndTrack fires the caller's callback. The other effects
 * end through Destroy(destroyTime), which returns the object to FireEffectFactory's pool or
 * destroys it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FireEffect : MonoBehaviour
{
    public enum EMissileTrackType
    {
        INVALID = 0,
        PARABOLA,
        LINE,
    }

    public enum EType
    {
        Release = 0,
        Fly,
        Hit,
        Death,
    }

    /// <summary>
    /// Projectile speed in world units per second, measured in the XZ plane only; the parabola and
    /// line timings divide the horizontal distance by it.
    /// </summary>
    public float speedHorizontal = 60f;
    /// <summary>
    /// Seconds passed to Destroy by the cast, hit and death methods: 0 recycles at once, a positive
    /// value recycles after that delay, and a negative value keeps the effect alive.
    /// </summary>
    public float destroyTime = 0f;
    /// <summary>
    /// Resource path this instance was loaded from; FireEffectFactory.Pop matches pooled instances
    /// against it.
    /// </summary>
    [HideInInspector]
    public string model;
    /// <summary>
    /// Opaque payload handed back unchanged to callback when a flight ends.
    /// </summary>
    private object data;

    private ArmyData.EWeaponTrackType cannonType;   // The missile is launched from a certain type of cannon

    /// <summary>
    /// Selects which per-frame update Update runs; DoFlyEffect sets it to PARABOLA first and
    /// switches to LINE only for LinearCannon.
    /// </summary>
    private FireEffect.EMissileTrackType trackType = FireEffect.EMissileTrackType.PARABOLA;
    /// <summary>
    /// Predicted flight time in seconds, computed as horizontal distance divided by
    /// speedHorizontal.
    /// </summary>
    private float timeInterval;
    /// <summary>
    /// Seconds elapsed since the flight started; compared against timeInterval.
    /// </summary>
    private float timeContinued;

    /// <summary>
    /// Unit vector of the flight direction on the ground, with x mapped to world x and y mapped to
    /// world z.
    /// </summary>
    private Vector2 directionHorizontal;
    /// <summary>
    /// Constant vertical acceleration, chosen so that the arc lands at toPosition.y after
    /// timeInterval seconds.
    /// </summary>
    private float accelerationY;
    /// <summary>
    /// Current vertical velocity, integrated each frame; once it goes negative, the parabola update
    /// can end the flight.
    /// </summary>
    private float speedVertical;

    private Vector3 fromPosition;
    private Vector3 toPosition;

    /// <summary>
    /// Called from EndTrack with data, and only while a battle is running.
    /// </summary>
    private System.Action<object> callback;
    /// <summary>
    /// Fired once with toPosition when the flight passes rateFlyEffectPreOver of its predicted
    /// time, then cleared.
    /// </summary>
    private System.Action<Vector3> callbackFlyEffectPreOver;
    private float rateFlyEffectPreOver = 0.7f;      // when flycast effect to 70% ,flycast result would be done

    /// <summary>
    /// Set false by EndTrack so that Update stops moving the effect; each fly method sets it back
    /// to true.
    /// </summary>
    private bool isTracking = true;

    private bool isFlyWithDamage = false;           // fly the battle cast fly effect ，but this fly also hit the enemy 
    /// <summary>
    /// Enemies already struck during the current damaging flight, so each enemy takes damage at
    /// most once per shot.
    /// </summary>
    private List<BattleArmyControl> listEnemyDamaged = new List<BattleArmyControl>();

    /// <summary>
    /// When true, recycling destroys the GameObject instead of returning it to the factory pool.
    /// </summary>
    public bool isNeedDestroyImmediatly = false;

    private BattleArmyControl battleArmyControl;

    /// <summary>
    /// Loads the prefab at model from the art resources and returns its FireEffect component.
    /// </summary>
    public static FireEffect FactoryCreator(string model)
    {
        return ResourceManager.Instance.LoadObjectWithTypeInArtResources<FireEffect>(model);
    }

    /// <summary>
    /// Detaches the effect under the factory object and copies the parent's world position and
    /// rotation, so it stays where it was spawned instead of following the parent.
    /// </summary>
    public void DoReleaseEffect(BattleArmyControl armyControl, Transform parent)
    {
        transform.parent = FireEffectFactory.Instance.transform;

        transform.position = parent.transform.position;
        transform.localScale = Vector3.one;
        transform.rotation = parent.transform.rotation;

        gameObject.SetActive(true);

        Destroy(destroyTime);

        BattleData.Instance.listCachedFireEffect.Add(this);
    }

    /// <summary>
    /// With no parent, the effect is placed in world space at fromPosition facing toPosition;
    /// otherwise it is attached to parent at its local origin.
    /// </summary>
    public void DoReleaseEffect(BattleArmyControl armyControl, Transform parent, Vector3 fromPosition, Vector3 toPosition)
    {
        if (parent == null)
        {
            transform.parent = FireEffectFactory.Instance.transform;

            transform.position = fromPosition;
            transform.LookAt(toPosition);
        }
        else
        {
            transform.parent = parent;

			transform.localPosition = Vector3.zero;

            // 碉堡机枪特殊设定
            if (armyControl.armyData.isBlockHouse && ArmyData.Instance.IsBlockHouseMachineGun((int)armyControl.armyData.unitData.subType))
            {
                transform.LookAt(toPosition);
            }
            else 
            {
                // Zero local rotation makes the effect face the same way as the parent.
                transform.localEulerAngles = Vector3.zero;
            }
        }

		gameObject.SetActive(true);

		Destroy(destroyTime);

        BattleData.Instance.listCachedFireEffect.Add(this);
    }

    /// <summary>
    /// Reattaches an already released effect to parent and re-aims it at toPosition, without
    /// touching its lifetime or the cached list.
    /// </summary>
    public void DoAjustReleaseEffectDirection(Transform parent, Vector3 toPosition)
    {
        transform.parent = parent;

        transform.localPosition = Vector3.zero;
        transform.LookAt(toPosition);
    }

    /// <summary>
    /// Fly effects are not given a Destroy timer; they end only through EndTrack when the track
    /// finishes.
    /// </summary>
    public void DoFlyEffect(object data, Vector3 fromPosition, Vector3 toPosition, int speedHorizontal, ArmyData.EWeaponTrackType cannonType, System.Action<object> callback, System.Action<Vector3> callbackFlyEffectPreOver = null)
    {
        // Every field is reset here because pooled instances carry the state of their previous
        // flight.
        this.data = data;
        this.fromPosition = fromPosition;
        this.toPosition = toPosition;
        this.speedHorizontal = speedHorizontal;
        this.cannonType = cannonType;
        this.trackType = FireEffect.EMissileTrackType.PARABOLA;
        this.callback = callback;
        this.callbackFlyEffectPreOver = callbackFlyEffectPreOver;
        this.isTracking = true;
        this.isFlyWithDamage = false;

        // The effect is parented to the factory so that it moves in world space, independent of
        // the shooter.
        transform.parent = FireEffectFactory.Instance.transform;

        transform.position = fromPosition;
        transform.LookAt(toPosition);

        // Each case chooses the launch elevation in degrees. LinearCannon switches to
        // straight-line tracking, and v2Bomb also overrides the horizontal speed to 20 before the
        // arc is computed.
        switch (cannonType)
        {
        case ArmyData.EWeaponTrackType.KaerBomb:
            StartTrackParabolaWithElevation(50f);
            break;
        case ArmyData.EWeaponTrackType.LinearCannon:
            this.trackType = FireEffect.EMissileTrackType.LINE;
            StartTrackLine();
            break;
        case ArmyData.EWeaponTrackType.MultipleRocket:
            StartTrackParabolaWithElevation(30f);
            break;
        case ArmyData.EWeaponTrackType.ParabolaBigAngle:
            StartTrackParabolaWithElevation(50f);
            break;
        case ArmyData.EWeaponTrackType.ParabolaLittleAngle:
            StartTrackParabolaWithElevation(30f);
            break;
        case ArmyData.EWeaponTrackType.v2Bomb:
            this.speedHorizontal = 20f;
            StartTrackParabolaWithElevation(80f);
            break;
        }

        gameObject.SetActive(true);

        BattleData.Instance.listCachedFireEffect.Add(this);
    }

    /// <summary>
    /// Straight shot that damages every enemy whose collider it passes through on the way to
    /// toPosition; it has no completion callback.
    /// </summary>
    public void DoFlyEffectLinearWithDamage(BattleArmyControl battleArmyControl, Vector3 fromPosition, Vector3 toPosition, int speedHorizontal)
    {
        this.battleArmyControl = battleArmyControl;
        this.isFlyWithDamage = true;
        // Cleared so that enemies hit by this instance's previous flight can be hit again.
        this.listEnemyDamaged.Clear();
        this.data = null;
        this.callback = null;
        this.callbackFlyEffectPreOver = null;
        this.fromPosition = fromPosition;
        this.toPosition = toPosition;
        this.speedHorizontal = speedHorizontal;
        this.cannonType = ArmyData.EWeaponTrackType.LinearCannon;
        this.trackType = FireEffect.EMissileTrackType.LINE;
        this.isTracking = true;

        transform.parent = FireEffectFactory.Instance.transform;

        transform.position = fromPosition;
        transform.LookAt(toPosition);
        
        StartTrackLine();

        gameObject.SetActive(true);

        BattleData.Instance.listCachedFireEffect.Add(this);
    }

    /// <summary>
    /// Shows the hit effect and runs callback after time seconds. The wait runs on
    /// CoroutineManager, so it is separate from the destroyTime recycle.
    /// </summary>
    public void DoHitEffect(Vector3 fromPosition, Vector3 toPosition, float time, System.Action callback)
    {
        gameObject.SetActive(true);

        CoroutineManager.Instance.StartCoroutine(StartHitEffect(fromPosition, toPosition, time, callback));
    }

    /// <summary>
    /// The coroutine places the effect and arms its recycle immediately, then waits; if destroyTime
    /// is shorter than time, the effect may already be pooled when callback runs.
    /// </summary>
    private IEnumerator StartHitEffect(Vector3 fromPosition, Vector3 toPosition, float time, System.Action callback)
    {
        transform.parent = FireEffectFactory.Instance.transform;
        transform.position = toPosition;

        Destroy(destroyTime);

        BattleData.Instance.listCachedFireEffect.Add(this);

        yield return new WaitForSeconds(time);

        callback();
    }

    /// <summary>
    /// Same placement as the timed overload but with no callback; the effect appears at toPosition
    /// and fromPosition plays no part.
    /// </summary>
    public void DoHitEffect(Vector3 fromPosition, Vector3 toPosition)
    {
        transform.parent = FireEffectFactory.Instance.transform;
        transform.position = toPosition;

        gameObject.SetActive(true);

        Destroy(destroyTime);

        BattleData.Instance.listCachedFireEffect.Add(this);
    }

    /// <summary>
    /// A null parent falls back to the factory object, leaving the effect in world space.
    /// </summary>
    public void DoDeathEffect(Transform parent, Vector3 position)
    {
        transform.parent = (parent == null) ? FireEffectFactory.Instance.transform : parent;
        transform.position = position;

        gameObject.SetActive(true);

        Destroy(destroyTime);

        BattleData.Instance.listCachedFireEffect.Add(this);
    }

    /// <summary>
    /// Solves for a constant-acceleration arc from fromPosition to toPosition, launched at the
    /// given elevation with the current horizontal speed.
    /// </summary>
    private void StartTrackParabolaWithElevation(float elevation)
    {
        Vector3 delta = toPosition - fromPosition;

        // Horizontal speed
        this.directionHorizontal = new Vector2(delta.x, delta.z).normalized;
        // Example: a horizontal distance of 120 at speed 60 gives a flight time of 2 seconds.
        this.timeInterval = (new Vector2(delta.x, delta.z)).magnitude / this.speedHorizontal;

        // Vertical deceleration
        this.speedVertical = (Mathf.Tan(Mathf.Deg2Rad * elevation) * speedHorizontal);
        // From dy = vy*T + a*T²/2, a = (dy - vy*T)*2/T². With T = 2, elevation 30 (vy ≈ 34.6) and
        // dy = 0, this gives a ≈ (0 - 69.3)*2/4 ≈ -34.6.
        this.accelerationY = ((this.toPosition - this.fromPosition).y - this.speedVertical * this.timeInterval) * 2 / (this.timeInterval * this.timeInterval);

        // One frame's step is computed only to aim the effect along its initial velocity; the
        // transform is not moved here.
        Vector3 position = transform.position;

        // Horizontal movement
        position += new Vector3(directionHorizontal.x, 0, directionHorizontal.y) * this.speedHorizontal * Time.deltaTime;

        // Vertical movement
        float deltaSpeedVertical = this.speedVertical + this.accelerationY * Time.deltaTime;
        position += new Vector3(0f, deltaSpeedVertical * Time.deltaTime, 0f);

        transform.LookAt(position);

        this.timeContinued = 0f;
    }

    private void StartTrackLine()
    {
        Vector3 delta = toPosition - fromPosition;
        this.timeInterval = (new Vector2(delta.x, delta.z)).magnitude / this.speedHorizontal;
        this.timeContinued = 0f;
    }

    /// <summary>
    /// Advances the arc by one frame using explicit Euler steps. The flight ends on height, not on
    /// time: once the projectile is falling and below y = 0.
    /// </summary>
    void UpdateTrackParabola()
    {
        // timeContinued only advances while a pre-over callback is pending, so it is meaningful
        // only for that check.
        if (callbackFlyEffectPreOver != null)
        {
            timeContinued += Time.deltaTime;

            var rateFlyEffect = timeContinued / timeInterval;
            // Example: with timeInterval 2 and the 0.7 rate, the callback fires on the first frame
            // after 1.4 seconds.
            if (rateFlyEffect > rateFlyEffectPreOver)
            {
                if (callbackFlyEffectPreOver != null)
                {
                    callbackFlyEffectPreOver(toPosition);
                }
                callbackFlyEffectPreOver = null;
            }
        }

        Vector3 position = transform.position;

        // This check uses the position from the previous frame and world y = 0; on a hit it snaps
        // to the exact target before ending.
        if (speedVertical < 0f && position.y < 0f)
        {
            // Move over by one more frame
            transform.position = this.toPosition;
            EndTrack();
            return;
        }

        // Horizontal movement
        position += new Vector3(directionHorizontal.x, 0, directionHorizontal.y) * this.speedHorizontal * Time.deltaTime;

        // Vertical movement
        speedVertical += accelerationY * Time.deltaTime;

        // Velocity is updated before the position, so each frame's vertical step already includes
        // that frame's acceleration.
        position += new Vector3(0f, speedVertical * Time.deltaTime, 0f);

        // Looking at the next position before moving there keeps the effect's nose along its
        // direction of travel.
        transform.LookAt(position);

        transform.position = position;
    }

    /// <summary>
    /// Moves by interpolating linearly on elapsed time rather than by stepping velocity, so the
    /// path is a straight line from fromPosition to toPosition, including any height difference.
    /// </summary>
    private void UpdateTrackLine()
    {
        timeContinued += Time.deltaTime;

        Vector3 position = transform.position;

        // The flight ends on the first frame after the predicted time; the effect jumps to
        // toPosition so that it never stops short.
        if (timeContinued > this.timeInterval)
        {
            // Move over by one more frame
            transform.position = this.toPosition;
            EndTrack();
            return;
        }

        // Example: at 0.5 seconds into a 2-second flight, rate is 0.25 and the effect sits a
        // quarter of the way along the segment.
        float rate = this.timeContinued / this.timeInterval;

        Vector3 updatePosition = Vector3.Lerp(fromPosition, toPosition, rate);
        transform.position = updatePosition;

        if (isFlyWithDamage && battleArmyControl != null)
        {
            List<BattleArmyControl> list = BattleData.Instance.GetEnemyControlList(battleArmyControl);
            // The loop walks a copy so that damage handling that changes the enemy list cannot
            // break the enumeration.
            List<BattleArmyControl> tmpList = new List<BattleArmyControl>();
            tmpList.AddRange(list);

            foreach (var x in tmpList)
            {
                if (listEnemyDamaged.Contains(x))
                    continue;

                Vector3 attackerPos = transform.position;
                // Enemies must have a unitPointControl with a UnitBoxCollider; the test uses its
                // world-space bounds.
                Collider collider = x.unitPointControl.UnitBoxCollider;

                Bounds bounds = collider.bounds;
                // Expand adds to the full size, so the box grows by 0.5 on each side in x and z
                // and by 5 up and down, making vertical mismatch forgiving.
                bounds.Expand(new Vector3(1, 10, 1));

                // The hit test samples only the current frame's point; a fast shot can step past a
                // thin box between frames.
                if (bounds.Contains(attackerPos))
                {
                    listEnemyDamaged.Add(x);

                    // The enemy is recorded before damage is calculated, so a miss still uses up
                    // this enemy's one chance per flight.
                    var result = battleArmyControl.fightControl.CalculateDamageLinearGun(true, x);
                    if (result != null && result.isHitted)
                    {
                        x.fightControl.OnBeAttackedByEnemy(battleArmyControl, result.damage);
                    }
                    Debug.Log("do damage by 穿甲弹");

                    string path = ("Prefab/Particle/ParticlePrefab/p_skill_fantankCC");
                    GameObject effect = ResourceManager.Instance.LoadGameObjectInArtResources(path);
                    effect.transform.position = x.transform.position;
                    effect.transform.localScale = Vector3.one;
                    // This is UnityEngine.Object.Destroy with a delay on the spawned particle
                    // object, not this class's Destroy(float).
                    Destroy(effect, 4);
                }
            }
        }
    }

    /// <summary>
    /// Runs once per flight when the track completes. It plays the impact particle for damaging
    /// shots, stops tracking, schedules recycling, and then reports completion.
    /// </summary>
    void EndTrack()
    {
        if(isFlyWithDamage)
        {
            string path = "Prefab/Particle/ParticlePrefab/p_skill_fantankC";
            GameObject effect = ResourceManager.Instance.LoadGameObjectInArtResources(path);
            effect.transform.position = transform.position;
            effect.transform.localScale = Vector3.one;
            Destroy(effect, 4);
        }

        isTracking = false;
        // These arc types linger 0.2 seconds before recycling; every other type is recycled on the
        // same frame.
        if (cannonType == ArmyData.EWeaponTrackType.MultipleRocket ||
            cannonType == ArmyData.EWeaponTrackType.ParabolaBigAngle ||
            cannonType == ArmyData.EWeaponTrackType.ParabolaLittleAngle)
        {
            Destroy(0.2f);
        }
        else
        {
            Destroy(0f);
        }

        // Outside a battle the callback is skipped, but the recycle above has already been
        // scheduled.
        if (!BattleData.Instance.isBattleOn) return;

        if (callback != null)
        {
            callback(data);
        }
    }

    // note： 绑定在子物体的特效
    // Warning： 特效时间有效时间如果设置为-1，特效会常驻，配置的时候一定要小心
    public void Destroy(float time = 0)
    {
        // Lifetimes are split three ways: a positive time waits on CoroutineManager, so the timer
        // keeps running even if this object is deactivated; a negative time never recycles; zero
        // recycles now.
        if (time > 0)
        {
            CoroutineManager.Instance.StartCoroutine(StartRecycle(time));
        }
        else if (time < 0)
        {
            return;
        }
        else
        {
            DoRecycle(this);
        }
    }

    /// <summary>
    /// After the wait, a running battle sends the effect back to the pool; otherwise the GameObject
    /// is destroyed, with the Unity null check skipping an object that was already destroyed.
    /// </summary>
    private IEnumerator StartRecycle(float time = 0)
    {
        if (time < 0) yield break;

        yield return new WaitForSeconds(time);

        if (BattleData.Instance.isBattleOn)
        {
            DoRecycle(this);
        }
        else if (this != null)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Returns the effect to the factory pool unless it is marked for destruction.
    /// </summary>
    private void DoRecycle(FireEffect fireEffect)
    {
        if (fireEffect == null) return;

        if (fireEffect.isNeedDestroyImmediatly)
        {
            if (fireEffect.gameObject != null)
            {
                Destroy(fireEffect.gameObject);
            }
        }
        else
        {
            // The factory deactivates and reparents the effect, so it stops updating until it is
            // popped again.
            FireEffectFactory.Instance.Recycle(fireEffect);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Only fly effects set trackType and isTracking meaningfully; for cast, hit and death
        // effects the flag stays as last set.
        if (!isTracking) return;

        if (trackType == EMissileTrackType.LINE)
        {
            UpdateTrackLine();
        }
        else if (trackType == EMissileTrackType.PARABOLA)
        {
            UpdateTrackParabola();
        }
    }
}
