/*
 * Lets the player turn the login camera by dragging horizontally across this object, while an
 * ObjectRotate on the same camera spins it on its own otherwise. Initialize must run first: it
 * finds the camera object, hooks the drag handler into FingerGestures once and starts the
 * auto-spin. OnDestroy removes the handler. A drag pauses ObjectRotate, and the end of the drag
 * resumes it.
 */
using UnityEngine;

/// <summary>
/// 摄像机 旋转
/// </summary>
public class DragRotationCamera : MonoBehaviour
{
    private Transform mTranModel;
    private ObjectRotate Objectrotate;
    private bool inited = false;
	
    private void Awake()
    {		
    }
	
    private void Start()
    {
		
    }

    /// <summary>
    /// 选征营视角变换
    /// </summary>
    /// <param name="currentType">Current type.</param>
    public void SelectCamp(PlayerData.ECampType currentType)
    {
        // Before Initialize has found the camera there is nothing to turn, so the call is ignored.
        if (null == mTranModel)
        {
            return;
        }
        // Passing true makes ObjectRotate move the camera to the height set for this camp.
        Objectrotate.SetModelShow(currentType, true);
        ResetRotation();

    }

    /// <summary>
    /// 重置视角
    /// </summary>
    public void ResetRotation()
    {
        // Uses mTranModel, so Initialize must have run.
        mTranModel.GetComponent<ObjectRotate>().ResetRotateCondition();
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public void Initialize()
    {        
        mTranModel = GameObject.Find("LoginCameraControl").transform;

        Objectrotate = mTranModel.GetComponent<ObjectRotate>();
        ResetRotation();
        // The flag keeps repeated Initialize calls from subscribing the handler again, which would
        // turn the camera several times per drag.
        if (!inited)
        {
            foreach (GestureRecognizer item in FingerGestures.RegisteredGestureRecognizers)
            {
                if (item is DragRecognizer)
                {
                    //注册手惦事件
                    ((DragRecognizer)item).OnGesture += OnDragRecognizer;
                }
            }
            inited = true;            
        }
        ObjectRotate objGML = mTranModel.GetComponent<ObjectRotate>();
        objGML.SetStartRotateYY (Objectrotate.OriginalRotationY);
        objGML.SetStartToRotate (true);
    }


    /// <summary>
    /// 手势事件
    /// </summary>
    /// <param name="gesture"></param>
    private void OnDragRecognizer(DragGesture gesture)
    {
        if (ContinuousGesturePhase.Started == gesture.Phase)
        {
            if (UICamera.IsHitUI && UICamera.lastHit.collider.gameObject == gameObject)
            {
            }

        }
        else if (ContinuousGesturePhase.Updated == gesture.Phase)
        {
            // Only drags that the UI camera reports as over this object turn the camera.
            if (UICamera.IsHitUI && UICamera.lastHit.collider.gameObject == gameObject)
            {
                FingerGestures.SwipeDirection dir = FingerGestures.GetSwipeDirection(gesture.DeltaMove);
                if (dir == FingerGestures.SwipeDirection.Left || dir == FingerGestures.SwipeDirection.Right)
                {
                    // The angle is the horizontal move times DragParameter; for example, 50 pixels
                    // at 0.2 turns 10 degrees about the up axis.
                    mTranModel.Rotate(Vector3.up, gesture.DeltaMove.x * Objectrotate.DragParameter);

                    // Disabling ObjectRotate stops its Update from adding auto-spin during the
                    // drag.
                    mTranModel.GetComponent<ObjectRotate>().enabled = false;


                }
            }
        }
        else
        {
            // Any phase other than Started or Updated, such as the end of the drag, turns
            // auto-spin back on.
            mTranModel.GetComponent<ObjectRotate>().enabled = true;
        }
    }
    
    /// <summary>
    /// 设置是否向右方向转
    /// </summary>
    /// <param name="isRight"></param>
    private void SetWayDirection(bool isRight)
    {
        mTranModel.GetComponent<ObjectRotate>().SetWayDirection(isRight);
    }

    private void OnDestroy()
    {
        foreach (GestureRecognizer item in FingerGestures.RegisteredGestureRecognizers)
        {
            if (item is DragRecognizer)
            {
                ((DragRecognizer)item).OnGesture -= OnDragRecognizer;
            }
        }
    }
}
