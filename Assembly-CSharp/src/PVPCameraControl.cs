//-----------------------------------------------------------------------------
// A FingerGestures controller that allows 1 finger drag, 1 or 2 finger pinch/twist for arbitrary camera control
//-----------------------------------------------------------------------------
using UnityEngine;
using System.Collections;

/// <summary>
/// Turns FingerGestures tap, drag, pinch and twist events on this object into moves of the
/// PVPHorizontalAxis CameraAxisControl, and routes map taps to PVPMapControl. Initialize must run
/// before gestures arrive, because it adds the recognizers and sets cameraAxisControl and its
/// dragFactor.
/// </summary>
public class PVPCameraControl : MonoBehaviour
{
    static PVPCameraControl instance;
    /// <summary>
    /// instance is only assigned here, so the first access creates a new GameObject carrying this
    /// component.
    /// </summary>
    public static PVPCameraControl Instance {
        get {
            if (instance == null) {
                GameObject go = new GameObject("PVPCameraControl");
                instance = go.AddComponent(typeof(PVPCameraControl)) as PVPCameraControl;
            }
            return instance;
        }
    }


    public CameraAxisControl cameraAxisControl;
    private bool pinching;
    private bool dragging;
    private bool twisting;
    /// <summary>
    /// Reset by Initialize, so the Started phase of the first drag after it applies its delta.
    /// </summary>
    private bool firstDrag = true;

    public void Initialize() {      
        RegisterGestureRecognizer();

        Camera camera = Camera.main;
        if (camera == null) {
            Debug.Log("BaseCameraControl camera is null");
        }

        // dragFanwei, when present, is moved to the Ground layer so ground raycasts hit it, and
        // its collider becomes the drag bounds.
        GameObject gd = GameObject.Find("dragFanwei");
        if (cameraAxisControl == null) {
            GameObject temp = GameObject.Find("PVPHorizontalAxis");//HorizontalAxis
            cameraAxisControl = temp.GetComponent<CameraAxisControl>();
        }

		cameraAxisControl.leanAble = false;
		if(gd!=null){
			gd.gameObject.layer = LayerMaskDefine.Ground;
			cameraAxisControl.SetDragBounds(gd.collider);
		}
		else
			cameraAxisControl.SetDragBounds(null);

        // Half a centimeter in screen pixels; the two rays below sit that far left and right of
        // the screen center.
        float ScreenCenter = FingerGesturesExtensions.Convert(0.5f, DistanceUnit.Centimeters, DistanceUnit.Pixels);
        Vector3 maxScreenCenter = CameraCastGroundPosition(-ScreenCenter, 0);
        Vector3 minScreenCenter = CameraCastGroundPosition(ScreenCenter, 0);

        // dragFactor becomes the ground distance covered by one screen centimeter; for example,
        // hits 1.5 units apart give 1.5. It is 0 when both rays miss, since each then returns
        // Vector3.zero, and 0.4 is used instead.
        if (Vector3.Distance(maxScreenCenter, minScreenCenter) == 0) {
            cameraAxisControl.dragFactor = 0.4f;
        } else {
            cameraAxisControl.dragFactor = Vector3.Distance(maxScreenCenter, minScreenCenter);
        }
        firstDrag = true;
    }

    public void setCameraAxisPos(Vector3 pos) {
        if (cameraAxisControl == null) {
            GameObject temp = GameObject.Find("PVPHorizontalAxis");//HorizontalAxis
            cameraAxisControl = temp.GetComponent<CameraAxisControl>();
        }
        cameraAxisControl.transform.position = pos;
    }


    /// <summary>
    /// 以相机为中心点获取点击位置
    /// </summary>
    /// <returns></returns>
    private Vector3 CameraCastGroundPosition(float offsetX = 0, float offsetY = 0) {
        // Stays Vector3.zero when the ray misses the Ground layer.
        Vector3 hitpos = Vector3.zero;
        Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2f + offsetX, Screen.height / 2f + offsetY, 0));
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit, Mathf.Infinity, 1 << LayerMaskDefine.Ground)) {
            hitpos = hit.point;
        }
        return hitpos;
    }

    private void RegisterGestureRecognizer() {
        // Each recognizer is added only if missing, so repeated Initialize calls do not stack
        // them.
        TapRecognizer ignoreRecognizer = NGUITools.AddMissingComponent<TapRecognizer>(this.gameObject);
        DragRecognizer dragRecognizer = NGUITools.AddMissingComponent<DragRecognizer>(this.gameObject);
        PinchRecognizer pinchRecognizer = NGUITools.AddMissingComponent<PinchRecognizer>(this.gameObject);
        TwistRecognizer twistRecognizer = NGUITools.AddMissingComponent<TwistRecognizer>(this.gameObject);

    }

    #region 手势事件


    private void OnTap(TapGesture gesture) {
        if (UICamera.IsHitUI) {
            return;
        }
        if (pinching)
            return;

        // The ray tests every layer and hands the hit object to PVPMapControl, which looks for a
        // Guanka3DControl on its parent.
        Ray ray = Camera.main.ScreenPointToRay(gesture.Position);
        RaycastHit hit;
        bool isHit = Physics.Raycast(ray, out hit, Mathf.Infinity);
        if (!isHit) {
            return;
        }
        PVPMapControl.Instance.clickOnGuanka3D (hit.collider.gameObject);
    }

    void OnDrag(DragGesture gesture) {
        if (UICamera.IsHitUI) {
            return;
        }
        // Multi-finger drags are left to pinch and twist.
        if (gesture.Fingers.Count > 1)
            return;
        if (gesture.Phase == ContinuousGesturePhase.Started) {
            dragging = false;
            if (firstDrag) {
                // The delta is negated so the axis moves opposite the finger, carrying the map
                // along with it.
                cameraAxisControl.SetDrag(-gesture.DeltaMove.Centimeters());
                firstDrag = false;
            }
        }

        if (gesture.Phase == ContinuousGesturePhase.Updated) {
            dragging = true;
            cameraAxisControl.SetDrag(-gesture.DeltaMove.Centimeters());
        }
        else {
            // Reached by every phase except Updated, including the Started phase handled above, so
            // Reposition also runs when a drag starts.
            dragging = false;
            cameraAxisControl.Reposition();
        }    
    }

    private void OnPinch(PinchGesture gesture) {

        if (UICamera.IsHitUI) {
            return;
        }
        if (gesture.Phase == ContinuousGesturePhase.Started) {
            pinching = true;

        } else if (gesture.Phase == ContinuousGesturePhase.Updated) {
            if (pinching) {
                // Halved and negated change in screen centimeters; for example, spreading the
                // fingers by 1 cm passes -0.5 to SetPinch.
                float deltaInMm = -gesture.Delta.Centimeters() / 2;
                cameraAxisControl.SetPinch(deltaInMm);
            }
        } else
            pinching = false;
    }

    void OnTwist(TwistGesture gesture) {
        if (UICamera.IsHitUI) {
            return;
        }
        if (gesture.Phase == ContinuousGesturePhase.Started) {
            twisting = true;

        } else if (gesture.Phase == ContinuousGesturePhase.Updated) {
            // Applied only between Started and the end of the twist; the rotation delta passes
            // through unscaled.
            if (twisting)
                cameraAxisControl.SetTwist(gesture.DeltaRotation);
        } else
            twisting = false;

    }

    #endregion

    /// <summary>
    /// temp is read as soon as ShowWindowAsync returns, so this is true only if the callback has
    /// already run and hidden an open dialog by then.
    /// </summary>
    bool IsNeedHideDialog() {
        bool temp = false;
        GUIDialog.Info openInfo = new GUIDialog.Info();
        GUIManager.Instance.ShowWindowAsync<GUIDialog>(openInfo, delegate(GUIDialog dialog) {
            if (dialog.IsShow) {
                dialog.Hide();
                temp = true;
            }
        });
        return temp;
    }

    public void StartMoveCenter(Vector3 point, EventDelegate.Callback callBack = null, bool t = true, float timeNum = 1.0f) {
        // Horizontal offset from the axis's first child to the axis; a third of it is added, so
        // the camera settles that far past point.
        Vector3 vhc = cameraAxisControl.transform.position - cameraAxisControl.transform.GetChild(0).position;
        vhc.y = 0;
        Vector3 ptarg = point + vhc / 3;
        float xx = 0.01f;
        if (t) {
            float dis = Vector3.Distance(ptarg, cameraAxisControl.transform.position);
            // For example, dis 10, dragFactor 2 and pinch 1 give 0.5; with t false, timeNum is
            // passed as given.
            xx = dis / cameraAxisControl.dragFactor * cameraAxisControl.pinch * 0.1f;
        } else {
            xx = timeNum;
        }
        cameraAxisControl.Tween2TargetManaully(ptarg, callBack, xx);
    }

    public void GoDirectly(Vector3 point) {
        cameraAxisControl.GotoTargetDirectly(point);
    }

    /// <summary>
    /// Steps the axis toward the building in 0.1 s ticks, each dragging by half the current screen
    /// gap in centimeters. The step count is the distance over dragFactor times pinch, truncated;
    /// 10 / (2 × 1) gives 5 steps, after which callBack runs.
    /// </summary>
    IEnumerator MoveCenter(MineBuildingControl building, EventDelegate.Callback callBack) {
        Vector3 vhc = cameraAxisControl.transform.position - cameraAxisControl.transform.GetChild(0).position;
        vhc.y = 0;
        Vector3 ptarg = building.transform.position + vhc / 3;

        float dis = Vector3.Distance(ptarg, cameraAxisControl.transform.position);
        int count = (int)(dis / (cameraAxisControl.dragFactor * cameraAxisControl.pinch));
        while (count > 0) {
            Vector2 p2Targ = Camera.main.WorldToScreenPoint(ptarg);
            Vector2 p2Axis = Camera.main.WorldToScreenPoint(cameraAxisControl.transform.position);
            Vector2 distance = p2Targ - p2Axis;

            cameraAxisControl.SetDrag(distance.Centimeters() / 2);
            count--;
            yield return new WaitForSeconds(0.1f);
        }

        if (callBack != null) {
            callBack();
        }
    }
}
