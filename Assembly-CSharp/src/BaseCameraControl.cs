/*
 * Turns touch gestures into camera moves on a CameraAxisControl and into clicks on objects under a
 * tap. Initialize must run first: it adds the gesture recognizers, finds the CameraAxisControl,
 * sets its drag bounds and calibrates dragFactor. Each gesture step and each scripted move calls
 * OnTransformStart, which sets the shared transfing flag. OnTransformEnd starts one coroutine that
 * waits until the camera has been still for about a second. Only then does it tell every
 * BuildingUIHandler that movement has ended.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Attach this script as a parent to the camera.
/// </summary>
public class BaseCameraControl : MonoBehaviour{
    
    private static BaseCameraControl instance;
    /// <summary>
    /// Finds an existing component in the scene or, failing that, creates a new GameObject carrying
    /// one; it does not call Initialize.
    /// </summary>
    public static BaseCameraControl Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<BaseCameraControl>();
                if (instance == null)
                {
                    GameObject go = new GameObject("BaseCameraControl");
                    instance = go.AddComponent<BaseCameraControl>();
                }
            }
            return instance;
        }
    }

	/* The gesture recongizers */
	private bool pinching	= false;
	private bool dragging 	= false;
	private bool twisting	= false;

	public  CameraAxisControl cameraAxisControl;

	private EventDelegate.Callback endCallBack;

	private bool transfing;

	
	/// <summary>
	/// The gesture handlers and move methods use cameraAxisControl, which is only assigned here.
	/// </summary>
	public void Initialize()
	{
		RegisterGestureRecognizer();

		Camera cam = Camera.main;
		if(null == cam)
		{
			Debug.Log("BaseCameraControl camera is null");
		}

		cameraAxisControl = GameObject.FindObjectOfType<CameraAxisControl>();
		GameObject ground = GameObject.Find( "point/RectCube");
		if (ground != null)
		{
			cameraAxisControl.SetDragBounds(ground.collider);
		}
		else
		{
			cameraAxisControl.SetDragBounds(null);
		}
		
		cameraAxisControl.leanAble = false;
		
		/* equals to 0.5 cm in pixels */
		const float Basemetric = 0.5f;

		// dragFactor is the ground distance between the points hit by rays cast 0.5 cm left and
		// right of screen centre, so it is the number of world units one screen centimetre covers;
		// for example, hits 4 units apart give 4.
		float unitSize = FingerGesturesExtensions.Convert(Basemetric,DistanceUnit.Centimeters,DistanceUnit.Pixels);

		Vector3 hitPoint1 = this.CameraCastGroundPosition(-unitSize);
		Vector3 hitPoint2 = this.CameraCastGroundPosition(unitSize);

		/* dragFactor units : pixel to game unit */
		cameraAxisControl.dragFactor = Vector3.Distance(hitPoint1,hitPoint2);
		
		/* make the camera sooth */
		cameraAxisControl.StartPinchFadeIn(false);

		// Simulates one movement, so the building UI is told movement started and later, after the
		// idle wait, that it ended.
		Invoke("OnTransformStart",0.3f);
		
		Invoke("OnTransformEnd",5.0f);
	}

	public void ZoominCamera()
	{
		cameraAxisControl.StartPinchFadeIn(true);
	}

	/// <summary>
	/// The offsets are in pixels from screen centre, and only the Ground layer is tested; on a miss
	/// the result is Vector3.zero.
	/// </summary>
	Vector3 CameraCastGroundPosition (float offsetX = 0 , float offsetY = 0 )
	{
		Vector3 hitPos = Vector3.zero;
		
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2.0f + offsetX, Screen.height / 2.0f + offsetY,0.0f));

		RaycastHit hit;
		
		if(Physics.Raycast(ray,out hit,Mathf.Infinity,1<<LayerMaskDefine.Ground))
		{
			hitPos = hit.point;
		}

		return hitPos;
	}
	
	void RegisterGestureRecognizer()
	{
		/* NOTE : Create the components procedurally.
		 * Normally you would simply add these components as a child of your camera
		 * and adjust the properties on the inspector.
		 * You can also set these as components of a prefab if needs be. Up to your needs !
		 */
		
		/* Setup the gestures used here */
		PinchRecognizer 	pinch = NGUITools.AddMissingComponent<PinchRecognizer>(gameObject);
		TapRecognizer 		tap = NGUITools.AddMissingComponent<TapRecognizer>(gameObject); 
		DragRecognizer 		drag = NGUITools.AddMissingComponent<DragRecognizer>(gameObject);
		// Unlike the other recognizers, the two twist recognizers, one discrete and one
		// continuous, are added with AddComponent.
		TwistRecognizer 	rotateByDiff = gameObject.AddComponent<TwistRecognizer>();
		rotateByDiff.Method	= TwistMethod.Discrete;
		TwistRecognizer 	rotate = gameObject.AddComponent<TwistRecognizer>();
		rotate.Method		= TwistMethod.Continuous;
			
		SwipeRecognizer 	swipe = NGUITools.AddMissingComponent<SwipeRecognizer>(gameObject); 
	}
	
	void OnSwipe( SwipeGesture gesture ) 
	{
	}
	
	/// <summary>
	/// A tap over UI is ignored. Otherwise the staff and building raycasts are independent, so one
	/// tap can both click a staff object and notify a building.
	/// </summary>
	void OnTap( TapGesture gesture ) 
	{
		if(UICamera.IsHitUI)
		{
            return;
		}

        UITooltip.Hide();
        ObserverManager.Instance.Notify(ObserverManager.EType.CameraNotHitUI);

        Ray ray = Camera.main.ScreenPointToRay(gesture.Position);
		
		RaycastHit hitInfo;
		bool hitStaff = Physics.Raycast(ray, out hitInfo, 1000, 1<<LayerMaskDefine.StaffOnGround);
		if(hitStaff)
		{
			// Expects a PutInStaffCaseContrl component on the parent of the hit collider.
			hitInfo.collider.transform.parent.gameObject.GetComponent<PutInStaffCaseContrl>().OnClick();
		}
		
		bool b = Physics.Raycast(ray, out hitInfo, Mathf.Infinity, 1<<LayerMaskDefine.Building);
        if (!b)
		{
			return;
		}
		UICamera.Notify(hitInfo.collider.gameObject, "OnClick", null);
	}

	void OnDrag( DragGesture gesture ) 
	{
		if(UICamera.IsHitUI)
		{
			return;
		}
		// Drags with more than one finger are ignored here.
		if(gesture.Fingers.Count > 1)
			return;

		
		if( gesture.Phase == ContinuousGesturePhase.Started ) 
		{
            UITooltip.Hide();
			dragging = false;
            if(GuideManager.Instance.ableGuide) GuideManager.Instance.requestCurrentStep(null);
			OnTransformStart();
		}
		else if( gesture.Phase == ContinuousGesturePhase.Updated ) 
		{
			dragging = true;
			Vector3 vector = gesture.DeltaMove.Centimeters();
			// The finger delta in centimetres is negated and scaled by 1.5, so a 2 cm move to the
			// right becomes a drag of -3 on x.
			cameraAxisControl.SetDrag(-vector * 1.5f);
			OnTransformStart();
		}
		else 
		{
			dragging = false;
            cameraAxisControl.Reposition();
			OnTransformEnd();
		}

        ObserverManager.Instance.Notify(ObserverManager.EType.CameraNotHitUI);
	}
	
	void OnPinch( PinchGesture gesture ) 
	{
		if(UICamera.IsHitUI)
		{
			return;
		}

		if( gesture.Phase == ContinuousGesturePhase.Started ) 
		{
			pinching = true;
			OnTransformStart();
		}
		else if( gesture.Phase == ContinuousGesturePhase.Updated ) 
		{
			if( pinching ) 
			{
				// Halved and negated: fingers spreading by 1 cm give SetPinch(-0.5).
				float cm = -gesture.Delta.Centimeters() / 2.0f;

				cameraAxisControl.SetPinch( cm );
				OnTransformStart();
			}
		}
		else 
		{
			pinching = false;
			OnTransformEnd();
		}

        ObserverManager.Instance.Notify(ObserverManager.EType.CameraNotHitUI);
	}
	
	void OnTwist( TwistGesture gesture ) 
	{
		if(UICamera.IsHitUI) return;
		
		if( gesture.Phase == ContinuousGesturePhase.Started ) 
		{
			twisting = true;
			OnTransformStart();
		}
		else if( gesture.Phase == ContinuousGesturePhase.Updated ) 
		{
			if( twisting ) 
			{
				cameraAxisControl.SetTwist(gesture.DeltaRotation);
				OnTransformStart();
			}
		}
		else 
		{
			twisting = false;
			OnTransformEnd();
		}

        ObserverManager.Instance.Notify(ObserverManager.EType.CameraNotHitUI);
	}

    public void StartMoveCenter(Vector3 vTarget, EventDelegate.Callback callBack = null)
	{
		Vector3 vDir = cameraAxisControl.transform.GetChild(0).position - cameraAxisControl.transform.position;
		vDir.y = 0;
		Vector3 vTargetPos = vTarget + vDir.normalized * 30.0f;
		float fDistance = Vector3.Distance(vTargetPos, cameraAxisControl.transform.position);
		// For example, a distance of 40 with dragFactor 4 and pinch 10 gives 40/4*10*0.05 = 5
		// seconds.
		float fTime = (fDistance/cameraAxisControl.dragFactor) * cameraAxisControl.pinch * 0.05f;
		OnTransformStart();
		// OnTransformEnd is appended after the caller's callback, so the end notice follows it.
		callBack += OnTransformEnd;
		cameraAxisControl.Tween2TargetManaully(vTargetPos, callBack,fTime);
	}

    public void StartMoveCloser(EventDelegate.Callback callBack = null)
    {
		OnTransformStart();
		endCallBack = callBack;
		endCallBack += OnTransformEnd;
        float from = cameraAxisControl.pinch;
		// Targets one third of the way up the pinch range; min 10 and max 40 give 20.
		float to   = cameraAxisControl.minPinch + (cameraAxisControl.maxPinch - cameraAxisControl.minPinch) / 3.0f;

		iTween.ValueTo(gameObject,iTween.Hash(
			"from",from,
			"to"  ,to,
			"time",0.5f,
            "onupdate","OnUpdateMoveCloser",
			"oncomplete","OnEndMoveCloser",
			"easetype",iTween.EaseType.linear));
    }
    /// <summary>
    /// The tweened value is not read. Each update applies a fixed -0.1 pinch step, so the total
    /// change depends on how many updates run during the 0.5 s.
    /// </summary>
    void OnUpdateMoveCloser()
    {
        cameraAxisControl.SetPinch(-0.1f);
    }
    void OnEndMoveCloser()
    {
		if ( endCallBack != null )
		{
			endCallBack();
		}
    }

	/// <summary>
	/// Write-only: true renders every layer except GUI, false renders nothing.
	/// </summary>
	public bool CameraCullingEnabled
	{
		set
		{
			if (value) 
            {
                Camera.main.cullingMask = LayerMaskDefine.LayerMaskWithoutGUI;
            }
            else
            {
                Camera.main.cullingMask = LayerMaskDefine.LayerMaskNothing;
            }
		}
	}

	private void OnTransformStart()
	{
        // Handlers are only notified on the change from still to moving, not on every gesture
        // update.
        if(!transfing)
        {
            GUIMain main = GUIManager.Instance.GetWindow<GUIMain>();
            if (main)
            {
                foreach (BuildingUIHandler handler in main.RootUIWorld.GetComponentsInChildren<BuildingUIHandler>(true))
                {
                    handler.OnTransformStart();
                }
            }
        }
        transfing = true;
	}
	/// <summary> 重新拖拽屏幕计数器 </summary>
    private float mTime = -1f;

    /// <summary> 移动结束 </summary>
    private void OnTransformEnd()
	{
		transfing = false;
        // mTime below zero means no countdown coroutine is running, which stops a second one from
        // starting.
        if (mTime < 0f)
		{
            StartCoroutine(CoroutineUpdateUIItem());
		}
	}

    /// <summary> 等待一段时间,避免超长移动导致数据频繁 </summary>
	private IEnumerator CoroutineUpdateUIItem()
	{
        // The countdown resets to 1 while transfing is set and otherwise drops by 0.1 every 0.1 s,
        // so it takes ten idle ticks, about one second.
        mTime = 1f;
        while (mTime > 0f)
		{
            yield return new WaitForSeconds(0.1f);
			if ( transfing )
			{
                mTime = 1f;
			}
			else
			{
                mTime -= 0.1f;
			}
		}

		GUIMain main = GUIManager.Instance.GetWindow<GUIMain>();
		if (main)
		{
			foreach (BuildingUIHandler handler in main.RootUIWorld.GetComponentsInChildren<BuildingUIHandler>(true))
			{
				handler.OnTransformEnd();
			}
		}
        // Marks the coroutine as finished so the next OnTransformEnd can start a new countdown.
        mTime = -1f;
	}
}
