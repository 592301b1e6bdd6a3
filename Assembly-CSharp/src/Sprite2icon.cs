/*
 * Scales this object inversely with the camera's distance to a target; shortSight 10 at distance
 * 40 gives scale 0.5.
 */
using UnityEngine;

public class Sprite2icon : MonoBehaviour {
	private GameObject trans;
	void Start () {
	
	}
	public void setTrans(GameObject t){
		trans=t;
	}

	void LateUpdate () {
		if(trans!=null)
		{
			float dis = Vector3.Distance( trans.transform.position, Camera.main.transform.position );
			transform.localScale = Vector3.one*BaseCameraControl.Instance.cameraAxisControl.shortSight*2f/dis;
		}
	}
}
