/*
 * Sets up one airdrop prefab. It picks the aircraft and crate models for the player's camp,
 * attaches the airplane and crate controllers, and remembers which landing slot the crate is
 * headed for. PutInStaffContrl calls Initialize with a slot index and then PlayAirPlaneAnim.
 * PlayCaseDropAnim hands the slot to the crate controller, which moves the crate there.
 */
using UnityEngine;

public class PutInStaffAnimContrl : MonoBehaviour
{
	private PutInStaffAirPlaneContrl AirPlaneContrl;
	private PutInStaffCaseContrl CaseContrl;
	private int mIndex;
	
	public void Initialize (int index)
	{
		GameObject objShowAirplane;
		GameObject objShowCase;
		// The returned objects are the "Aircraft" and "BaoXiang" parents, which receive the
		// controllers. The out values are the camp-specific children they show.
		GameObject objAirplane = this.GetAirPlaneByCamp (out objShowAirplane);
		GameObject objCase = this.GetCaseByCamp (out objShowCase);
		mIndex = index;
		// The first Animation found under this prefab becomes the airplane animation; it is
		// assigned after Initialize.
		Animation anim = base.transform.GetComponentInChildren<Animation> ();
		AirPlaneContrl = objAirplane.AddMissingComponent<PutInStaffAirPlaneContrl> ();
		CaseContrl = objCase.AddMissingComponent<PutInStaffCaseContrl> ();
		AirPlaneContrl.Initialize (objShowAirplane);
		CaseContrl.Initialize (objShowCase);
		AirPlaneContrl.anim = anim;
	}
	
	public void Dispose ()
	{
	}
	
	public void PlayAirPlaneAnim ()
	{
		// Plays with the clip's own wrap mode, not through the controller's PlayAirPlaneAnim,
		// which sets ClampForever.
		AirPlaneContrl.anim.Play ();
	}
	
	public void PlayCaseDropAnim ()
	{
		CaseContrl.StartDrop (mIndex);
	}
	
	private GameObject GetAirPlaneByCamp (out GameObject objShow)
	{
		var objAlly = transform.FindChild ("SanBingAnimation/Aircraft/Aircraft_AlliedArmies").gameObject;
		var objGermen = transform.FindChild ("SanBingAnimation/Aircraft/Aircraft_GermanArmies").gameObject;
		var objSov = transform.FindChild ("SanBingAnimation/Aircraft/Aircraft_SovietArmies").gameObject;
		// All three models are hidden first so that exactly one stays active. An unknown camp
		// leaves all of them hidden and objShow null.
		objAlly.SetActive (false);
		objGermen.SetActive (false);
		objSov.SetActive (false);
		switch ((PlayerData.ECampType)(int)PlayerData.Instance.playerRoleBase.campId) {
		case PlayerData.ECampType.AlliedArmies:
			objAlly.SetActive (true);
			objShow = objAlly;
			break;
		case PlayerData.ECampType.GermanArmies:
			objGermen.SetActive (true);
			objShow = objGermen;
			break;
		case PlayerData.ECampType.SovietArmies:
			objSov.SetActive (true);
			objShow = objSov;
			break;
		default:
			objShow = null;
			break;
		}
		return this.transform.FindChild ("SanBingAnimation/Aircraft").gameObject;
	}
	
	private GameObject GetCaseByCamp (out GameObject objShow)
	{
		var objAlly = transform.FindChild ("SanBingAnimation/BaoXiang/BaoXiang_D").gameObject;
		var objGermen = transform.FindChild ("SanBingAnimation/BaoXiang/BaoXiang_C").gameObject;
		var objSov = transform.FindChild ("SanBingAnimation/BaoXiang/BaoXiang_A").gameObject;
		objAlly.SetActive (false);
		objGermen.SetActive (false);
		objSov.SetActive (false);
		// Crate models are mapped by path, not by local variable name: Allied shows BaoXiang_A,
		// German shows BaoXiang_D and Soviet shows BaoXiang_C.
		switch ((PlayerData.ECampType)(int)PlayerData.Instance.playerRoleBase.campId) {
		case PlayerData.ECampType.AlliedArmies:
			objSov.SetActive (true);
			objShow = objSov;
			break;
		case PlayerData.ECampType.GermanArmies:
			objAlly.SetActive (true);
			objShow = objAlly;
			break;
		case PlayerData.ECampType.SovietArmies:
			objGermen.SetActive (true);
			objShow = objGermen;
			break;
		default:
			objShow = null;
			break;
		}
		return this.transform.FindChild ("SanBingAnimation/BaoXiang").gameObject;
	}
}
