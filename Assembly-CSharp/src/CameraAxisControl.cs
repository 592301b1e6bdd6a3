/*
 * Drives a three-level camera rig. This transform is the horizontal axis: its position pans, its Y
 * rotation twists and its X rotation leans. Its first child is the vertical axis, whose local
 * offset is scaled by pinch to zoom, and that child's first child holds the Camera. Input methods
 * such as SetDrag, SetPinch and SetTwist only set targets and flags, and LateUpdate eases the
 * transforms toward them with SmoothDamp; each Damp method clears its flag once close enough.
 * iTween value tweens feed the same targets through named callbacks, and isManulControlled pauses
 * all damping while a move tween runs. User input stops any tween first.
 */
using UnityEngine;
public class CameraAxisControl : MonoBehaviour
{

    /// <summary>
    /// Zoom factor that multiplies verticalAxisLocalPosition. At 1 the camera sits at the midpoint
    /// of shortSight and longSight; SetPinch clamps it to minPinch..maxPinch.
    /// </summary>
    public float pinch = 1.0f;
    [HideInInspector]
    public float minPinch = 0.5f;
    [HideInInspector]
    public float maxPinch = 2.0f;
    [HideInInspector]
    public float dragFactor = 10.0f;

    [HideInInspector]
    public bool leanAble = false;

    /// <summary>
    /// World distances for the farthest and nearest camera offsets, read in Awake to work out the
    /// pinch range.
    /// </summary>
    public float longSight = 180f;
    public float shortSight = 70f;
    [HideInInspector]
    public float twist;

    //drag 有效范围
    private Collider dragCollider;

    /// <summary>
    /// Goal position for the horizontal axis, which DampDrag eases toward. Move tweens write it
    /// together with the transform, so damping resumes without a jump.
    /// </summary>
    private Vector3 targetDragPosition;
    private Vector3 targetPinchPosition;
    private float targetTwistRotation;

    /// <summary>
    /// View centre mirrored through centerPosition from the drag target. It is used only to hold
    /// drags inside dragCollider.
    /// </summary>
    private Vector3 targetCenterPosition;
    private float targetLeanDegree;

    private Transform horizontalAxis;
    private Transform verticalAxis;
    private Transform cameraTrans;

    private Vector3 horizontalAxisPosition;
    private Vector3 verticalAxisLocalPosition;
    private Vector3 centerPosition;

    /// <summary>
    /// SmoothDamp velocity state. The pinch, twist and lean velocities are reset to zero whenever a
    /// new target is set, so easing starts from rest.
    /// </summary>
    private Vector3 currDragVelocity;
    private Vector3 currPinchVelocity;
    private float currTwistVelocity;
    private float currLeanVelocity;

    private bool isDraging = false;
    public bool isPinching = false;
    private bool isTwisting = false;
    private bool isLeaning = false;
    private bool isPinchingFadeIn = false;
    /// <summary>
    /// 是否受ITween 动画支配
    /// </summary>
    private bool isManulControlled = false;

    private Camera mCamera;

    public bool isBattleMode = false;

    private void Awake()
    {

        this.horizontalAxis = this.transform;
        this.verticalAxis = horizontalAxis.GetChild(0);
        this.cameraTrans = verticalAxis.GetChild(0);

        this.horizontalAxisPosition = horizontalAxis.position;

        this.centerPosition = Vector3.zero;

        // Keeps the authored direction of the vertical axis but sets its length to the average
        // sight distance. For example, longSight 180 and shortSight 70 give 125.
        this.verticalAxisLocalPosition = verticalAxis.localPosition.normalized * (longSight + shortSight) / 2f;
        verticalAxis.localPosition = verticalAxisLocalPosition;

        // With those numbers, minPinch is 70/125 = 0.56 and maxPinch is 180/125 = 1.44. The Min
        // and Max with 1 keep 1 inside the range in every case.
        this.minPinch = Mathf.Min(shortSight / verticalAxisLocalPosition.magnitude, 1f);
        this.maxPinch = Mathf.Max(longSight / verticalAxisLocalPosition.magnitude, 1f);

        //初始化属性
        this.targetDragPosition = horizontalAxis.position;

        // Older Unity shortcut property that returns the Camera component on the camera transform.
        mCamera = cameraTrans.camera;

        isBattleMode = false;
    }


    public Camera MainCamera
    {
        get { return mCamera; }
    }

    public Vector3 TargetDragPosition
    {
        get { return targetDragPosition; }
        set { targetDragPosition = value; }
    }

    public void SetDragBounds(Collider collider)
    {
        dragCollider = collider;
        // Passing null removes the limit but leaves centerPosition at its last value.
        if (dragCollider != null)
        {
            centerPosition = dragCollider.bounds.center;
        }
    }

    public void Reposition()
    {
        if (dragCollider != null)
        {
            // Moves the remembered centre back onto the bounds and shifts the drag target by the
            // same offset with the opposite sign, keeping the two mirrored. isDraging lets
            // DampDrag ease there.
            if (!(dragCollider.bounds.Contains(targetCenterPosition)))
            {
                Vector3 offset = targetCenterPosition - dragCollider.ClosestPointOnBounds(targetCenterPosition);
                targetCenterPosition -= offset;
                targetDragPosition += offset;
                isDraging = true;
            }
        }
    }


    /// <summary>
    /// 设置 2d平面旋转 （拉近 俯视角度变低）
    /// (为提升视觉美感 拉近时改变其视角度数)
    /// </summary>
    public void SetLean()
    {
        // Leans only when zoomed in below 1. p maps minPinch..1 onto 0..1, so the tilt runs from
        // 329 degrees at the closest zoom to 359.9 at pinch 1. For example, minPinch 0.56 and
        // pinch 0.78 give p 0.5 and an angle of about 344.5.
        if (pinch < 1)
        {


            if (leanAble)
            {
                float p = (pinch - minPinch) / (1.0f - minPinch);
                float angle = Mathf.Lerp(329.0f, 359.9f, p);

                this.isLeaning = true;
                this.targetLeanDegree = angle;

                currLeanVelocity = 0f;
            }
        }
    }



    public void SetLeanDirectly(float lean)
    {
        Vector3 euler = horizontalAxis.localEulerAngles;
        // Applies the tilt at once, drops Z, and cancels any lean easing still running.
        horizontalAxis.localEulerAngles = new Vector3(lean, euler.y, 0f);
        isLeaning = false;
    }


    public void SetDragPositionDirectly(Vector3 position)
    {
        isDraging = false;
        StopPinchFadeIn();  // 如果在倾斜过渡动画过程中 拉动场景 会卡
        StopTweenByManaully();

        // Moves the rig at once and clears isDraging, so DampDrag does not pull it back to an
        // older target.
        horizontalAxis.position = targetDragPosition = position;
    }

    public void SetDrag(Vector2 deltaDrag)
    {

        StopPinchFadeIn();  // 如果在倾斜过渡动画过程中 拉动场景 会卡
        StopTweenByManaully();

        // Turns the screen delta into a world offset in the rig's own frame, with screen y
        // becoming forward Z. It is scaled by pinch so panning covers ground at the same pace at
        // any zoom.
        Vector3 targetDragPixelPosition = horizontalAxis.TransformDirection(deltaDrag.x * pinch * dragFactor, 0.0f, deltaDrag.y * pinch * dragFactor);

        // dragCollider 存在 限制拖动
        if (dragCollider != null)
        {
            //targetCenterPosition 照射中心位置
            targetCenterPosition = this.centerPosition + this.centerPosition - targetDragPosition;
            targetCenterPosition.y = this.dragCollider.bounds.center.y;

            if (!(dragCollider.bounds.Contains(targetCenterPosition)))
            {
                // Outside the bounds the step shrinks with distance past the edge and reaches zero
                // at 2 × dragFactor. With dragFactor 10, being 5 units out keeps 75% of the step.
                targetDragPixelPosition *= Mathf.Clamp01(1.0f - Vector3.Distance(targetCenterPosition, dragCollider.ClosestPointOnBounds(targetCenterPosition)) / dragFactor / 2f);
            }

            // The drag target gains the delta, so the mirrored centre estimate moves the opposite
            // way.
            targetCenterPosition -= targetDragPixelPosition;
        }

        targetDragPosition += targetDragPixelPosition;

        // In battle mode, at pinch 1.1 or more, forward Z is capped, and the cap tightens as pinch
        // rises. For example, maxPinch 1.44 and pinch 1.2 give 10 + 0.24 × 100 = 34. SetPinch and
        // LateUpdate apply the same rule.
        if (isBattleMode && pinch >= 1.1)
        {
            float zmax = 10 + (maxPinch - pinch) * 100;
            if (targetDragPosition.z > zmax)
                targetDragPosition.z = zmax;
        }

        isDraging = true;
    }


    public void SetPinch(float deltaPinch)
    {


        StopPinchFadeIn();          // 如果在倾斜过渡动画过程中 拉动场景 会卡
        StopTweenByManaully();

        // deltaPinch is added, so a positive value zooms out, because the vertical offset grows
        // with pinch.
        pinch += deltaPinch;
        pinch = Mathf.Clamp(pinch, minPinch, maxPinch);

        Vector3 position = verticalAxisLocalPosition * pinch;
        position.x = 0f;
        targetPinchPosition = position;

        if (isBattleMode && pinch >= 1.1)
        {
            float zmax = 10 + (maxPinch - pinch) * 100;
            if (targetDragPosition.z > zmax)
            {
                targetDragPosition.z = zmax;
                // Moves the rig right away so the zoom step never shows the camera beyond the new
                // cap.
                horizontalAxis.position = targetDragPosition;
            }
        }



        isPinching = true;
        currPinchVelocity = Vector3.zero;


        SetLean();
    }

    /// <summary>
    /// Unlike SetPinch, it neither clamps nor damps. The vertical axis moves at once. It is also
    /// the per-frame fade-in callback, and it does not call StopPinchFadeIn, so a running fade-in
    /// continues.
    /// </summary>
    private void SetPinchDirectly(float value)
    {
        pinch = value;
        StopTweenByManaully();
        Vector3 position = verticalAxisLocalPosition * pinch;
        position.x = 0f;
        targetPinchPosition = position;

        verticalAxis.localPosition = targetPinchPosition;


        SetLean();
    }

    /// <summary>
    /// 开始远景渐变
    /// </summary>
    public void StartPinchFadeIn(bool ischange = false)
    {
        //最大拉近距离
        SetPinchDirectly(maxPinch);
        // Jumps to the farthest zoom. Only when ischange is set does it tween pinch over 2 seconds
        // through OnUpdateFadeIn, to 160 × (minPinch + maxPinch) / (longSight + shortSight); with
        // the numbers above that is 160 × 2 / 250 = 1.28.
        float from = pinch;
        float speed = 2.0f;

        this.isPinchingFadeIn = true;
        float part = 160.0f;
        float to = part * (minPinch + maxPinch) / (longSight + shortSight);
        if (ischange)
        {
            iTween.ValueTo(this.gameObject, iTween.Hash("from", from, "to", to, "time", speed,
                                  "onupdate", "OnUpdateFadeIn",
                                  "oncomplete", "OnCompleteFadeIn",
                                  "onupdatetarget", this.gameObject, "easetype", iTween.EaseType.easeInOutQuart));

        }
    }

    public void StartMinePinchFadeIn()
    {
        //最大拉近距离
        SetPinchDirectly(maxPinch);
        float from = pinch;
        float speed = 2.0f;

        this.isPinchingFadeIn = true;
        float part = 500f;
        // Always tweens. With the numbers above the target is 500 × 2 / 250 = 4, and
        // SetPinchDirectly applies each value without clamping.
        float to = part * (minPinch + maxPinch) / (longSight + shortSight);
        iTween.ValueTo(this.gameObject, iTween.Hash("from", from, "to", to, "time", speed,
                                  "onupdate", "OnUpdateFadeIn",
                                  "oncomplete", "OnCompleteFadeIn",
                                  "onupdatetarget", this.gameObject, "easetype", iTween.EaseType.easeInOutQuart));

    }


    void LaterToshowPlayerGuide()
    {
        GameStartTaskControl.Instance.NotifyTaskExcute(null);
    }

    /// <summary>
    /// 美国大片出场
    /// </summary>
    public void SetBattleDataDirectly()
    {

        // Sets zoom to the middle of the range, applies it and the current drag target at once,
        // then runs the fade-in completion so the guide managers see the game as ready.
        pinch = (maxPinch + minPinch) / 2;

        this.StopTweenByManaully();
        Vector3 position = verticalAxisLocalPosition * pinch;
        position.x = 0f;
        targetPinchPosition = position;

        verticalAxis.localPosition = targetPinchPosition;

        SetLean();

        horizontalAxis.position = targetDragPosition;

        OnCompleteFadeIn();
    }

    public void SetMaxPinchDirectly()
    {
        SetPinchDirectly(maxPinch);

    }

    public void openBattleMode()
    {
        isBattleMode = true;
    }

    public void SetTwistDirectly(float tw)
    {

        twist = tw;

        this.targetTwistRotation = twist;
        Vector3 euler = horizontalAxis.localEulerAngles;
        float targetvalue = this.targetTwistRotation;
        // The C# % operator keeps the sign, so a negative result is shifted up by 360. For
        // example, -90 becomes 270.
        targetvalue %= 360;
        if (0 > targetvalue)
            targetvalue += 360;

        euler.y = targetvalue;

        horizontalAxis.localEulerAngles = euler;


    }


    public void setTwist(float tw)
    {
        twist = tw;


        this.targetTwistRotation = twist;
        Vector3 euler = horizontalAxis.localEulerAngles;
        // Relative twist: the target is the current Y rotation plus tw, normalised into 0..360.
        float targetvalue = euler.y + this.targetTwistRotation;
        targetvalue %= 360;
        if (0 > targetvalue)
            targetvalue += 360;

        // DeltaAngle makes the tween take the short way round. For example, current 350 and tw 20
        // give target 10 and a delta of +20, so the tween ends at Euler Y 370 rather than sweeping
        // back through 340 degrees.
        euler.y += Mathf.DeltaAngle(euler.y, targetvalue);
        // Cleared so OnCompleteTween2Target, shared with move tweens, calls nothing when this
        // twist ends.
        TweenEndCallBack = null;

        iTween.ValueTo(this.gameObject,
                                   iTween.Hash("from", horizontalAxis.localEulerAngles,
                                               "to", euler,
                                               "time", 2,
                                               "onupdate", "OnUpdateEulerAngles",
                                               "oncomplete", "OnCompleteTween2Target",
                                                "easetype", iTween.EaseType.easeInOutQuart));

    }


    private void OnUpdateEulerAngles(Vector3 current)
    {
        // iTween calls this by name each frame with the interpolated angles.
        this.horizontalAxis.localEulerAngles = current;
    }


    /// <summary>
    /// 更新远景渐变
    /// </summary>
    public void OnUpdateFadeIn(float value)
    {
        SetPinchDirectly(value);
    }


    /// <summary>
    /// 完成渐变动作
    /// </summary>
    public void OnCompleteFadeIn()
    {
        isPinchingFadeIn = false;

        SetGameStatusReady();
    }

    public void SetGameStatusReady()
    {
        // Sets readiness only on guide managers whose guide is enabled.
        if (GuideManager.Instance.ableGuide)
            GuideManager.Instance.isGameStatusReady = true;
        if (GuideManager2.instance.ableGuide)
            GuideManager2.instance.isGameStatusReady = true;
    }

    /// <summary>
    /// 停止倾斜渐变
    /// </summary>
    public void StopPinchFadeIn()
    {
        if (isPinchingFadeIn)
        {
            // iTween runs each tween as a component on its target. Destroying the first one found
            // cancels that tween.
            iTween iTween = this.transform.GetComponent<iTween>();
            if (iTween)
            {
                Destroy(iTween);
            }
            isPinchingFadeIn = false;
        }
    }

    public void SetTwist(float deltaTwist)
    {
        StopPinchFadeIn();//如果在倾斜过渡动画过程中 拉动场景 会卡
        StopTweenByManaully();

        // Adds up input deltas. DampTwist applies the total to Y rotation while decaying it to
        // zero.
        twist += deltaTwist;
        isTwisting = true;

        currTwistVelocity = 0f;
    }

    void DampPinch()
    {

        if (!isPinching)
        {
            return;
        }

        // Snaps and finishes once within 0.1 units or once the SmoothDamp speed drops below 0.1,
        // so easing does not trail on forever.
        if (Vector3.Distance(verticalAxis.localPosition, targetPinchPosition) > 0.1f)
        {
            verticalAxis.localPosition = Vector3.SmoothDamp(verticalAxis.localPosition, targetPinchPosition, ref currPinchVelocity, 0.1f);

            if (currPinchVelocity.magnitude < 0.1f)
            {
                verticalAxis.localPosition = targetPinchPosition;
                isPinching = false;
            }
        }
        else
        {
            verticalAxis.localPosition = targetPinchPosition;
            isPinching = false;
        }
    }

    void DampTwist()
    {
        if (!isTwisting)
        {
            return;
        }
        // Each frame twist is damped toward 0, and the old value minus the new one is added to Y
        // rotation, so the rotation applied in total equals the input. For example, twist 10
        // damped to 7 adds 3 degrees; when damping stops, the remainder is added in full.
        targetTwistRotation = twist;

        if (Mathf.Abs(twist) > 0.1f)
        {
            twist = Mathf.SmoothDamp(twist, 0f, ref currTwistVelocity, 0.1f);
            if (Mathf.Abs(currTwistVelocity) < 0.1f)
            {
                isTwisting = false;
            }
        }
        else
        {
            isTwisting = false;
        }

        if (!isTwisting)
        {
            twist = 0f;
        }

        targetTwistRotation -= twist;

        Vector3 euler = horizontalAxis.localEulerAngles;

        float targetvalue = euler.y + this.targetTwistRotation;
        targetvalue %= 360;
        if (0 > targetvalue)
        {
            targetvalue += 360;
        }
        euler.y = targetvalue;

        horizontalAxis.localEulerAngles = euler;
    }



    /// <summary>
    /// 改变 新位置（拖动等操作）
    /// </summary>
    void DampDrag()
    {

        if (!isDraging)
        {
            return;
        }


        //当前position 与 目标position的差  >0.1 position 差值调整
        if (isPinching == false && isTwisting == false)
        {


            if (Vector3.Distance(horizontalAxis.position, targetDragPosition) > 0.1f)
            {

                Vector3 t = Vector3.SmoothDamp(horizontalAxis.position, targetDragPosition, ref currDragVelocity, 0.05f);
                // Y is forced to 0, keeping the rig on the ground plane.
                t.y = 0.0f;
                horizontalAxis.position = t;


                if (currDragVelocity.magnitude < 0.1f)
                {
                    targetDragPosition.y = 0.0f;

                    horizontalAxis.position = targetDragPosition;
                    isDraging = false;
                }
            }
            else
            {
                targetDragPosition.y = 0.0f;
                horizontalAxis.position = targetDragPosition;
                isDraging = false;
            }
        }
        else
        {
            targetCenterPosition = centerPosition + centerPosition - horizontalAxis.position;
            targetDragPosition = horizontalAxis.position;
            isDraging = false;
        }

    }


    /// <summary>
    /// 倾斜恢复
    /// </summary>
    void DampLean()
    {
        if (!isLeaning || !leanAble)
        {
            return;
        }

        Vector3 euler = horizontalAxis.localEulerAngles;
        float currDegree = euler.x;

        // Euler X below 300, such as 0 when level, is treated as 359.9. Mathf.SmoothDamp is not
        // aware of angles, so without this it would sweep through every value between 0 and the
        // target.
        if (currDegree < 300)
        {
            currDegree = 359.9f;
        }

        if (Mathf.Abs(targetLeanDegree - currDegree) > 0.01f)
        {
            float degree = Mathf.SmoothDamp(currDegree, targetLeanDegree, ref currLeanVelocity, 0.05f);
            // Clamps overshoot to the same 329..359.9 band that SetLean uses.
            degree = Mathf.Clamp(degree, 329, 359.9f);
            horizontalAxis.localEulerAngles = new Vector3(degree, euler.y, 0);
        }
        else
        {
            horizontalAxis.localEulerAngles = new Vector3(targetLeanDegree, euler.y, 0);
            isLeaning = false;
        }

    }

    void LateUpdate()
    {


        // Pins the camera to its parent's origin every frame, undoing any local offset applied
        // elsewhere.
        cameraTrans.localPosition = Vector3.zero;
        if (isManulControlled)
        {
            return;
        }



        if (isBattleMode && pinch >= 1.1)
        {
            float zmax = 10 + (maxPinch - pinch) * 100;
            if (targetDragPosition.z > zmax)
                targetDragPosition.z = zmax;
        }


        // DampDrag reads isPinching and isTwisting before this frame's pinch and twist damping can
        // clear them.
        DampDrag();
        DampPinch();
        DampLean();
        DampTwist();
    }


    [ContextMenu("Get LongSight")]
    void FixMaxPin()
    {
        // Editor menu helper. Takes the vertical axis's current distance from the world origin as
        // the new long sight and recomputes maxPinch from it.
        longSight = transform.GetChild(0).position.magnitude;
        maxPinch = Mathf.Max(longSight / verticalAxisLocalPosition.magnitude, 1f);
    }

    [ContextMenu("Get shortSight")]
    void FixMMinPin()
    {

        shortSight = transform.GetChild(0).position.magnitude;
        minPinch = Mathf.Min(shortSight / verticalAxisLocalPosition.magnitude, 1f);
    }


    #region Tween移动

    /// <summary>
    /// Shared by both move tweens and cleared by setTwist. A new move replaces any callback still
    /// waiting.
    /// </summary>
    private EventDelegate.Callback TweenEndCallBack;
    /// <summary>
    /// ITween移动兼容方法
    ///冲突解决：DampPinch——>isPinching
    /// </summary>
    public void Tween2TargetManaully(Vector3 targetPos, EventDelegate.Callback EvCallBack = null, float time = 1.0F)
    {
        // Pauses damping. The update callback writes both the position and the drag target, so
        // damping picks up smoothly once the tween finishes or is stopped.
        isManulControlled = true;

        TweenEndCallBack = EvCallBack;
        iTween.ValueTo(this.gameObject,
                       iTween.Hash("from", this.transform.position,
                                   "to", targetPos,
                                   "time", time,
                                   "onupdate", "OnUpdateTween2Target",
                                   "oncomplete", "OnCompleteTween2Target",
                                   "easetype", iTween.EaseType.easeInOutQuart));
    }

    private void OnUpdateTween2Target(Vector3 current)
    {
        targetDragPosition = horizontalAxis.position = current;
    }

    private void OnCompleteTween2Target()
    {
        isManulControlled = false;

        if (TweenEndCallBack != null)
        {
            TweenEndCallBack();
        }
    }
    public void GotoTargetDirectly(Vector3 targetPos)
    {
        targetDragPosition = horizontalAxis.position = targetPos;
    }

    /// <summary>
    /// 停止动画
    /// </summary>
    public void StopTweenByManaully()
    {
        if (!isManulControlled)
        {
            return;
        }
        // Pauses every iTween on this object rather than removing them, then re-enables damping.
        // It does nothing unless a move tween set isManulControlled.
        iTween.Pause(this.gameObject);
        isManulControlled = false;
    }

    /// <summary>
    /// 从初始位置移动到矿点时效果
    /// </summary>
    public void Tween2TargetManaullyCloser(Vector3 targetPos, EventDelegate.Callback EvCallBack = null, float time = 1.0F)
    {
        // Within the square root of 10 (about 3.16 units), it skips the move and calls back at
        // once, without the zoom-in step.
        if (Vector3.SqrMagnitude(this.transform.position - targetPos) < 10f)
        {
            if (EvCallBack != null)
                EvCallBack();
            return;
        }
        isManulControlled = true;

        TweenEndCallBack = EvCallBack;
        iTween.ValueTo(this.gameObject,
                       iTween.Hash("from", this.transform.position,
                                   "to", targetPos,
                                   "time", time,
                                   "onupdate", "OnUpdateTween2TargetCloser",
                                   "oncomplete", "OnCompleteTween2TargetCloser",
                                   "easetype", iTween.EaseType.easeInOutQuad));
    }

    private void OnUpdateTween2TargetCloser(Vector3 current)
    {
        targetDragPosition = horizontalAxis.position = current;
    }

    private void OnCompleteTween2TargetCloser()
    {
        isManulControlled = false;

        if (TweenEndCallBack != null)
        {
            TweenEndCallBack();
        }
        // Runs after the caller's callback and zooms in through StartMoveCloser with no callback
        // of its own.
        StartMoveCloser();
    }

    private EventDelegate.Callback endCallBack;
    /// <summary>
    /// 近一点看矿点
    /// </summary>
    public void StartMoveCloser(EventDelegate.Callback callBack=null)
    {
        endCallBack = callBack;
        float from = pinch;
        // The target lies one third of the way from minPinch to maxPinch; with the numbers above,
        // 0.56 + 0.88 / 3 ≈ 0.85. Within 0.5 of it nothing happens and callBack is never invoked.
        float to = minPinch + (maxPinch - minPinch) / 3;

        if (Mathf.Abs(pinch - to) < 0.5f)
        {
            return;
        }

        // Reuses OnUpdateFadeIn, so pinch is set directly each frame over 0.5 seconds, and
        // OnEndMoveCloser fires the stored callback.
        iTween.ValueTo(this.gameObject, iTween.Hash("from", from, "to", to, "time", 0.5f,
                              "onupdate", "OnUpdateFadeIn",
                              "oncomplete", "OnEndMoveCloser",
                              "easetype", iTween.EaseType.easeInOutQuad));
    }

    private void OnUpdateMoveCloser()
    {
        SetPinch(-0.1f);
    }

    private void OnEndMoveCloser()
    {
        if(endCallBack!=null)
            endCallBack();
    }
    #endregion



}
