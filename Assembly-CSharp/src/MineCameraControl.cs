/*
 * Drives the mine map camera from touch gestures. Instance creates a host GameObject on first
 * access. Initialize adds pinch, tap and drag recognizers to that object, finds or loads the
 * CameraAxisControl, sets its drag bounds and computes its drag factor. Gestures arrive in OnTap,
 * OnDrag and OnPinch. Each ignores input over UI, closes an open GUIMineDialog and forwards
 * movement to CameraAxisControl, while flags track the gesture phases. StartMoveCenter tweens the
 * camera rig toward a world point.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class MineCameraControl : MonoBehaviour
{
	/// <summary>
	/// Assigned only inside the Instance getter, so a component added any other way is not returned
	/// by Instance.
	/// </summary>
	private static MineCameraControl instance;
	public static MineCameraControl Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject newObject = new GameObject("MineCameraControl");
				instance = newObject.AddComponent(typeof(MineCameraControl)) as MineCameraControl;
			}
			return instance;
		}
	}

	void Start()
	{
	}

	private bool pinching = false;
	private bool dragging = false;
	private bool twisting = false;
	public CameraAxisControl cameraAxisControl;
	
	public void Initialize() {
		RegisterGestureRecognizer();
		
		Camera camera = Camera.main;
		if (camera == null) {
			Debug.Log("BaseCameraControl camera is null");
		}
		
		GameObject fanWeiBB = GameObject.Find("FanWei");
		
		cameraAxisControl = GameObject.FindObjectOfType<CameraAxisControl>();
		//CameraAxisControl这个脚本是挂在MainCamera上的
		//所以去掉MainCamera, 然后直接添加挂在MainCamera上的脚本.
		if(cameraAxisControl==null){
			// The prefab loaded in place of the destroyed camera has to carry a CameraAxisControl,
			// or the next line fails.
			Destroy(GameObject.Find("Main Camera"));
			GameObject go = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/GUI/MineHorizontalAxis");
			cameraAxisControl = go.GetComponent<CameraAxisControl>();
		}

		cameraAxisControl.leanAble = false;
		// FanWei is moved to the Ground layer, so CameraCastGroundPosition's raycast can hit it,
		// and it also becomes the drag bounds. Without it the bounds are set to null.
		if (fanWeiBB != null) {
			fanWeiBB.gameObject.layer = LayerMaskDefine.Ground;
			cameraAxisControl.SetDragBounds(fanWeiBB.collider);
		}else{
			cameraAxisControl.SetDragBounds(null);
		}

		// dragFactor is the ground distance covered by one centimeter of screen at the center.
		// Half a centimeter is converted to pixels on each side of the center, both points are
		// cast to the ground, and the distance between the hits is taken. A ray that misses
		// contributes Vector3.zero.
		float x = 0.5f.Convert(DistanceUnit.Centimeters, DistanceUnit.Pixels);
		Vector3 v1 = CameraCastGroundPosition(-x);
		Vector3 v2 = CameraCastGroundPosition(+x);
		cameraAxisControl.dragFactor = Vector3.Distance(v1,v2);
		cameraAxisControl.StartMinePinchFadeIn();
		cameraAxisControl.SetGameStatusReady();
	}

	//射线格挡, 想要让场景参与射线格挡, 必须给地图添加碰撞盒.
	Vector3 CameraCastGroundPosition(float offsetX = 0, float offsetY = 0) {
		// Returns Vector3.zero when the ray through the offset screen center hits nothing on the
		// Ground layer.
		Vector3 pos = Vector3.zero; 
		Ray ray = Camera.main.ScreenPointToRay(new Vector3
		                                       (Screen.width / 2f + offsetX, Screen.height / 2f + offsetY, 0));
		RaycastHit hitInfo;
		if (Physics.Raycast(ray, out hitInfo, Mathf.Infinity, 1 << LayerMaskDefine.Ground)){
			pos = hitInfo.point;
		}
		return pos;
	}
	
	/// <summary>
	/// The recognizers are added to this object so that it receives their gestures. The local
	/// references are not kept.
	/// </summary>
	void RegisterGestureRecognizer(){
		PinchRecognizer pinchRecognizer = gameObject.AddComponent(typeof(PinchRecognizer)) as PinchRecognizer; //插入触摸识别器
		TapRecognizer tapRecognizer = gameObject.AddComponent(typeof(TapRecognizer)) as TapRecognizer;
		DragRecognizer dragRecognizer = gameObject.AddComponent(typeof(DragRecognizer)) as DragRecognizer;
	}
	
	/// <summary>
	/// Order matters. UI hits are dropped first, the dialog is closed even during a pinch, and only
	/// then is a tap during a pinch ignored. A hit on the Building layer forwards OnTap to the hit
	/// object through UICamera.Notify. A miss during the guide raises CameraNotHitUIOrBuilding.
	/// </summary>
	void OnTap(TapGesture gesture) {
		if (UICamera.IsHitUI) { 
			return;
		}
		IsNeedHideDialog();//点击不是对话界面UI就隐藏对话
		if (pinching) { 
			return;
		}
		
		Ray ray = Camera.main.ScreenPointToRay(gesture.Position);
		RaycastHit hit;
		bool isHited = Physics.Raycast(ray, out hit, Mathf.Infinity, 1 << LayerMaskDefine.Building);
		
		if(!isHited){
			//新手期
			if(GuideManager.Instance.ableGuide){
				ObserverManager.Instance.Notify(ObserverManager.EType.CameraNotHitUIOrBuilding);
			}
			return;
		}
		
		UICamera.Notify(hit.collider.gameObject, "OnTap", null);
	}
	
	void OnDrag(DragGesture gesture) {
		if (UICamera.IsHitUI) { 
			return;
		}
		IsNeedHideDialog();
		// During the guide, the start of any drag, including a multi-finger one, requests the
		// current guide step before the finger count is checked.
		if(GuideManager.Instance.ableGuide){
			if (gesture.Phase == ContinuousGesturePhase.Started) { 
				GuideManager.Instance.requestCurrentStep(null);
			}
		}

		if (gesture.Fingers.Count > 1) { 
			return;
		}
		
		if (gesture.Phase == ContinuousGesturePhase.Started) { 
			dragging = false;
		}
		// Updated moves the camera by the negated finger delta in centimeters. Started and Ended
		// both fall through to Reposition.
		if (gesture.Phase == ContinuousGesturePhase.Updated) {
			dragging = true;
			cameraAxisControl.SetDrag(-gesture.DeltaMove.Centimeters());
		} else {
			dragging = false;
			cameraAxisControl.Reposition();
		}
	}
	
	/// <summary>
	/// Zoom is applied only between Started and the ending phase. The delta in centimeters is
	/// negated and halved, so a delta of 2 gives SetPinch(-1).
	/// </summary>
	void OnPinch(PinchGesture gesture) {
		if (UICamera.IsHitUI) { 
			return;
		}
		IsNeedHideDialog();
		if (gesture.Phase == ContinuousGesturePhase.Started) { 
			pinching = true;
		} else if (gesture.Phase == ContinuousGesturePhase.Updated) {
			if (pinching) { 
				float deltaPinch = -gesture.Delta.Centimeters() / 2f;
				cameraAxisControl.SetPinch(deltaPinch);
			}
		} else {
			pinching = false;
		}
	}
	
	void OnTwist(TwistGesture gesture) {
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
	/// Returns true only when it actually hid a visible GUIMineDialog. Callers here ignore the
	/// result.
	/// </summary>
	bool IsNeedHideDialog(){
		GUIMineDialog gui = GUIManager.Instance.GetWindow<GUIMineDialog>();
		if(gui!=null && gui.IsShow){
			gui.Hide();
			return true;
		}
		return false;
	}

	/// <summary>
	/// d is the horizontal offset from the rig to its first child, and the target is position plus
	/// half of it. Time is distance divided by dragFactor, times pinch, times 0.1. For example, a
	/// distance of 200 with dragFactor 20 and pinch 3 gives 200/20*3*0.1 = 3. The y component is
	/// zeroed only after the distance is measured.
	/// </summary>
	public void StartMoveCenter(Vector3 position,EventDelegate.Callback callBack=null){
		Vector3 d=cameraAxisControl.transform.position-cameraAxisControl.transform.GetChild(0).position;
		d.y=0;
		//次相后，后移建筑，使得差给相隔建筑而扩张
		Vector3 targetPos=position+d/2;
		//num=distance/当前相机滑动因子
		float distance=Vector3.Distance(targetPos,cameraAxisControl.transform.position);
		float time=(distance/cameraAxisControl.dragFactor) * cameraAxisControl.pinch *0.1f;
		targetPos.y=0f;
		cameraAxisControl.Tween2TargetManaully(targetPos,callBack,time);
	}
	private IEnumerator MoveCenter(MineBuildingControl building,EventDelegate.Callback callBack){
		Vector3 d=cameraAxisControl.transform.position-cameraAxisControl.transform.GetChild(0).position;
		d.y=0;
		//次相后，后移建筑，使得差给相隔建筑而扩张
		Vector3 ptarg=building.transform.position+d/3;
		//num=distance/当前相机滑动因子
		float dis=Vector3.Distance(ptarg,cameraAxisControl.transform.position);
		int count=(int)(dis/(cameraAxisControl.dragFactor*cameraAxisControl.pinch));

		while(count>0){
			//屏幕上的两个坐标，相减即距离屏幕的厘米数
			Vector2 p2Targ=(Vector2)Camera.main.WorldToScreenPoint(ptarg);
			Vector2 p2Axis=(Vector2)Camera.main.WorldToScreenPoint(cameraAxisControl.transform.position);
			Vector2 distance=p2Targ-p2Axis;
			cameraAxisControl.SetDrag(distance.Centimeters()/2);
			count--;
			yield return new WaitForSeconds(0.1f);
		}		
		if(callBack!=null){
			callBack();
		}
	}
}
