/*
 * Holds the airplane Animation; PlayAirPlaneAnim plays it clamped on its last frame, and
 * Initialize only activates the object.
 */
using UnityEngine;

public class PutInStaffAirPlaneContrl : MonoBehaviour
{
	public Animation anim;
	
	public void PlayAirPlaneAnim ()
	{
		anim.wrapMode = WrapMode.ClampForever;
		anim.Play ();
	}
	
	public void Initialize (GameObject objShow)
	{
		gameObject.SetActive (true);
	}
}
