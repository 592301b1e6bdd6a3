/*
 * Moves an airdrop crate to its landing slot and turns it into a clickable reward. After
 * Initialize and StartDrop, Update eases the crate toward the slot. A click after landing asks
 * PutInStaffContrl for the reward and destroys the owning prefab.
 */
using UnityEngine;

public class PutInStaffCaseContrl : MonoBehaviour
{
	private Transform Target;
	private bool CanDrop = false;
	private GameObject _childShow;
	private Transform _case;
	private float factorScale = 1.5f;
	private bool _clickFirst = true;
	private int _index = -1;
	
	public void Initialize (GameObject objShow)
	{
		// Starts the crate 200 units above its place in local space. Its "JiangLidanyaoxiang"
		// child is made hittable through a BoxCollider on the StaffOnGround layer.
		gameObject.transform.Translate (0f, 200f, 0f);
		gameObject.SetActive (true);
		_childShow = objShow;
		_case = transform.FindChild ("JiangLidanyaoxiang");
		_case.gameObject.AddMissingComponent<BoxCollider> ();
		_case.gameObject.layer = LayerMaskDefine.StaffOnGround;
	}
	
	public void StartDrop (int index)
	{
		CanDrop = true;
		Target = GetTargetByIndex (index);
		_index = index;
	}

	public void OnClick ()
	{
		// A click is accepted only while the crate is not moving, and only once.
		if (!CanDrop && _clickFirst) {
			_clickFirst = false;
			var script = FindObjectOfType<PutInStaffContrl> ();
			script.ShowReward (_index);
			// This object is "BaoXiang", so its grandparent is the prefab root that carries
			// PutInStaffAnimContrl.
			script.DisposeOne (transform.parent.parent.GetComponent<PutInStaffAnimContrl> ());
		}
	}
	
	private void Update ()
	{
		if (CanDrop) {
			// Lerping by deltaTime × 1.5 each frame covers that fraction of the remaining
			// distance, so the crate slows as it nears the slot.
			transform.position = Vector3.Lerp (transform.position, Target.position, Time.deltaTime * factorScale);
			// The crate counts as landed when the squared distance is under 0.1, about 0.32 units;
			// the camp model is then hidden.
			if (Vector3.SqrMagnitude (Target.position - transform.position) < 0.1f) {
				CanDrop = false;
				_childShow.SetActive (false);
			}
		}
	}
	
	private Transform GetTargetByIndex (int index)
	{
		// Slots 0 and 1 map to A and B; any other index, including -1, maps to C.
		if (index == 0) {
			return GameObject.Find ("PutInStaffPos/PutInStaffPosA").transform;
		} else if (index == 1) {
			return GameObject.Find ("PutInStaffPos/PutInStaffPosB").transform;
		} 
		return GameObject.Find ("PutInStaffPos/PutInStaffPosC").transform;
	}
}
