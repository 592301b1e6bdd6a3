/*
 * Moves the main camera over the copy map with drag and pinch gestures, and routes taps to map
 * items. Initialize must run first: it attaches the gesture recognizers and works out the pan
 * bounds, the zoom distance and the drag scale from the camera's starting position. OnDrag and
 * OnPinch only change the target positions. LateUpdate eases the camera toward those targets. When
 * a gesture is idle, it copies the camera's position back into that gesture's target, so the next
 * gesture starts where the camera is. A pinch overrides a drag and blocks taps.
 */
using UnityEngine;

public class CopyCameraControl : MonoBehaviour
{
    static CopyCameraControl instance;
    public static CopyCameraControl Instance {
        get {
            if (instance == null) {
                instance = FindObjectOfType<CopyCameraControl>();
            }
            return instance;
        }
    }

    PinchRecognizer pinchRecognizer;
    TapRecognizer tapRecognizer;
    FingerDownDetector fingerDownDetector;
    DragRecognizer dragRecognizer;

    /// <summary>
    /// Index of the finger that started the current drag. It is -1 when no drag is tracked, so
    /// updates from other fingers are ignored.
    /// </summary>
    int dragFingerIndex = -1;
    bool pinching = false;
    /// <summary>
    /// Zoom ratio, kept between cameraMinRatio and 1. At 1 the camera is at its starting distance
    /// from the ground; at 0.5 it is at half that distance. The ratio also scales drag speed, so a
    /// zoomed-in camera pans less per centimeter.
    /// </summary>
    float pinch = 1;
    bool dragging = false;
    /// <summary>
    /// World units moved per centimeter of finger travel; Initialize replaces this value.
    /// </summary>
    float dragFactor = 1.5f;

    float cameraMaxDistance = 0;
    float cameraMinRatio = 0.5f;


    /// <summary>
    /// Pan limits on x and z, set once in Initialize as a 2.4 by 2 box centred on the camera's
    /// start position.
    /// </summary>
    float leftSide;
    float rightSide;
    float topSide;
    float downSide;

    Vector3 dragTargetPosition;
    Vector3 pinchTargetPosition;

    Vector3 currVelocity = Vector3.zero;
    Vector3 pinchCurrVelocity = Vector3.zero;

    public void Initialize()
    {
        RegisterGestureRecognizer();

        Camera cam = Camera.main;

        if (cam == null) {
            Debug.Log("BattleCameraControl camera is null");
        }

        dragTargetPosition = cam.transform.position;
        pinchTargetPosition = cam.transform.position;

        leftSide = dragTargetPosition.x - 1.2f;
        rightSide = dragTargetPosition.x + 1.2f;
        topSide = dragTargetPosition.z + 1;
        downSide = dragTargetPosition.z - 1;

        // The distance from the camera to the ground point under the screen centre becomes the
        // zoom-out limit. If the ray misses the ground layer, that point is the world origin.
        Vector3 maxDis = CameraCastGroundPosition();
        cameraMaxDistance = Vector3.Distance(dragTargetPosition, maxDis);

        // The ground distance covered by a 0.5 cm screen offset, doubled, gives world units per
        // centimeter of drag.
        float offsetFinger = FingerGesturesExtensions.Convert(0.5f, DistanceUnit.Centimeters, DistanceUnit.Pixels);
        Vector3 dragMaxDistance = CameraCastGroundPosition(offsetFinger);
        dragFactor = Vector3.Distance(maxDis, dragMaxDistance) * 2;

        pinch = 1;
    }

    /// <summary>
    /// Casts a ray from the screen centre, plus an optional pixel offset, against the Ground layer
    /// only. Returns Vector3.zero when nothing is hit.
    /// </summary>
    Vector3 CameraCastGroundPosition(float offsetX = 0, float offsetY = 0)
    {
        Vector3 vector = Vector3.zero;

        Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2f + offsetX, Screen.height / 2f + offsetY, 0));
        RaycastHit hit;

        if (Physics.Raycast(ray, out hit, float.PositiveInfinity, 1 << LayerMaskDefine.Ground)) {
            vector = hit.point;
        }

        return vector;
    }

    void RegisterGestureRecognizer()
    {
        pinchRecognizer = gameObject.AddComponent(typeof (PinchRecognizer)) as PinchRecognizer;
        tapRecognizer = gameObject.AddComponent(typeof (TapRecognizer)) as TapRecognizer;
        dragRecognizer = gameObject.AddComponent(typeof (DragRecognizer)) as DragRecognizer;
    }

    /// <summary>
    /// Pulls the drag target back inside the pan box. Setting dragging makes LateUpdate ease the
    /// camera to the clamped point instead of snapping there.
    /// </summary>
    public void Reposition()
    {
        if (dragTargetPosition.x < leftSide || dragTargetPosition.x > rightSide || dragTargetPosition.z < downSide || dragTargetPosition.z > topSide) {
            dragTargetPosition.x = Mathf.Clamp(dragTargetPosition.x, leftSide, rightSide);
            dragTargetPosition.z = Mathf.Clamp(dragTargetPosition.z, downSide, topSide);
            dragging = true;
        }
    }

    void OnTap(TapGesture gesture)
    {
        // Taps over UI, or during a pinch, are ignored.
        if (UICamera.IsHitUI) {
            return;
        }

        if (pinching) {
            return;
        }

        Ray ray = Camera.main.ScreenPointToRay(gesture.Position);
        RaycastHit hit;
        // Raycasts against all layers; the collider hit decides the action.
        bool isHit = Physics.Raycast(ray, out hit, float.PositiveInfinity);

        if (!isHit) {
            return;
        }

        CopySingleItem copy = hit.collider.GetComponent<CopySingleItem>();

        if (copy != null) {
            // While the guide is active, the tap only goes through if both guide steps allow it.
            if (GuideManager.Instance.ableGuide) {
                if (!GuideManager.Instance.estimateIfGoByStep(BaseGuide.guideStep.GUIBattle_GuideAutoDesign_ClickGuank3D)) {
                    return;
                }
                if (!GuideManager.Instance.estimateIfGoByStep(BaseGuide.guideStep.GUIBattle_GuideBattle_ClickGuank3D)) {
                    return;
                }
            }

            copy.OnTap();
            return;
        }

        UILabel label = hit.collider.GetComponent<UILabel>();

        // Tapping a collider that carries a UILabel toggles the map introduction.
        if (label) {
            CopyMapControl.Instance.Set2Introduce();
        }
    }

    void OnDrag(DragGesture gesture)
    {
        if (UICamera.IsHitUI) {
            return;
        }

        FingerGestures.Finger finger = gesture.Fingers[0];

        // A drag belongs to the finger that started it. Started only records that finger; movement
        // happens on Updated.
        if (gesture.Phase == ContinuousGesturePhase.Started) {
            dragFingerIndex = finger.Index;
            dragging = false;
        } else if (finger.Index == dragFingerIndex) {
            if (gesture.Phase == ContinuousGesturePhase.Updated) {
                dragging = true;

                // Finger movement is scaled into world units and by the zoom ratio. The result is
                // subtracted, so the camera moves opposite to the finger and the map follows the
                // finger.
                Vector2 delta = gesture.DeltaMove.Centimeters() * dragFactor * pinch;

                // Past a bound the step is damped, not blocked. Example: dragFactor 2, x at -1,
                // leftSide -1.2 and a step of 1 would land at -2, an overshoot of 0.8. The step is
                // scaled by 1 - 0.8/4 = 0.8, so x ends at -1.8. Reposition pulls it back when the
                // drag ends.
                if (dragTargetPosition.x - delta.x < leftSide) {
                    delta.x *= Mathf.Clamp01(1 + (dragTargetPosition.x - delta.x - leftSide) / dragFactor / 2);

                } else if (dragTargetPosition.x - delta.x > rightSide) {
                    delta.x *= Mathf.Clamp01(1 - (dragTargetPosition.x - delta.x - rightSide) / dragFactor / 2);
                }

                if (dragTargetPosition.z - delta.y < downSide) {
                    delta.y *= Mathf.Clamp01(1 + (dragTargetPosition.z - delta.y - downSide) / dragFactor / 2);

                } else if (dragTargetPosition.z - delta.y > topSide) {
                    delta.y *= Mathf.Clamp01(1 - (dragTargetPosition.z - delta.y - topSide) / dragFactor / 2);
                }

                dragTargetPosition.x -= delta.x;
                dragTargetPosition.z -= delta.y;
            } else {
                dragFingerIndex = -1;
                Reposition();
            }

        }
    }

    void OnPinch(PinchGesture gesture)
    {
        if (UICamera.IsHitUI) {
            return;
        }

        if (gesture.Phase == ContinuousGesturePhase.Started) {
            pinching = true;
        } else if (gesture.Phase == ContinuousGesturePhase.Updated) {
            pinching = true;

            Vector3 camPos = Camera.main.transform.position;
            Vector3 groundPos = CameraCastGroundPosition();

            // A positive Delta lowers the ratio and moves the camera closer. A Delta of 2 cm takes
            // the ratio from 1 to the 0.5 minimum.
            pinch -= gesture.Delta.Centimeters() / 4;
            pinch = Mathf.Clamp(pinch, cameraMinRatio, 1);

            // The camera moves along the line from the current ground point through the camera, to
            // the ratio times the starting distance.
            Vector3 offsetDir = (camPos - groundPos).normalized;
            Vector3 to = groundPos + offsetDir * cameraMaxDistance * pinch;

            pinchTargetPosition = to;
        }
    }

    void LateUpdate()
    {
        // While a pinch is active, drag easing is dropped; pinch movement takes over.
        if (dragging) {
            if (!pinching) {
                if (Vector3.Distance(Camera.main.transform.position, dragTargetPosition) > 0.01f) {
                    // SmoothDamp with a 0.05 s smoothing time. Once the velocity falls below 0.1
                    // units per second (0.01 squared), the camera snaps to the target and stops.
                    Camera.main.transform.position = Vector3.SmoothDamp(Camera.main.transform.position, dragTargetPosition, ref currVelocity, 0.05f);

                    if (currVelocity.sqrMagnitude < 0.01f) {
                        Camera.main.transform.position = dragTargetPosition;
                        dragging = false;
                    }

                } else {
                    Camera.main.transform.position = dragTargetPosition;
                    dragging = false;
                }
            } else {
                dragging = false;
            }
        }

        if (pinching) {
            if (Vector3.Distance(Camera.main.transform.position, pinchTargetPosition) > 0.01f) {
                Camera.main.transform.position = Vector3.SmoothDamp(Camera.main.transform.position, pinchTargetPosition, ref pinchCurrVelocity, 0.05f);

                if (pinchCurrVelocity.sqrMagnitude < 0.01f) {
                    Camera.main.transform.position = pinchTargetPosition;
                    pinching = false;
                }
            } else {
                Camera.main.transform.position = pinchTargetPosition;
                pinching = false;
            }
        }

        // Idle targets follow the camera, so a new drag or pinch starts from the current position
        // rather than an old target.
        if (!dragging) {
            dragTargetPosition = Camera.main.transform.position;
        }

        if (!pinching) {
            pinchTargetPosition = Camera.main.transform.position;
        }
    }
}
