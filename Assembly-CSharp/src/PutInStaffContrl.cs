/*
 * Manages up to three airdrop crates. It asks the server how many are available, spawns the
 * missing ones one per second with a free landing slot each, and claims the reward when a landed
 * crate is clicked. StartAndUpdateTimer queries once at Start and again each time the OnLineTimer
 * interval expires. _caseNum counts live crates, _targetListPool marks which of the three slots
 * are taken, and _gcList keeps the spawned prefabs for Dispose and DisposeOne.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using rennotia;

public class PutInStaffContrl : MonoBehaviour
{
	private string AnimPath = "Prefab/other/PutInStaff";
	/// <summary>
	/// Passed to TimeManager.Timer as the repeat interval for server queries.
	/// </summary>
	private float IntervalTime = 1320;
	private int MaxCount = 3;
	private TimeManager.Timer OnLineTimer;
	private int _caseNum;
	private List<PutInStaffAnimContrl> _gcList = new List<PutInStaffAnimContrl> ();
	/// <summary>
	/// One flag per landing slot, A, B and C; true means a crate holds that slot.
	/// </summary>
	private List<bool> _targetListPool = new List<bool> () { false, false, false };
	
	public Transform AwardResult;
	
	private void Start ()
	{
		_targetListPool = new List<bool> () { false, false, false };
		StartAndUpdateTimer ();
	}

	public void ShowReward(int index)
	{
		getReward ();
		// Frees the crate's count and slot before the server answers, so a later query may refill
		// it.
		_caseNum--;
		TargetInListPool = index;
	}

	private void getReward ()
	{
		NetSender.Instance.Airdrop_Goods_Get_Req (delegate(Packet p) {
			Airdrop_Goods_Get_Res res = p.data as Airdrop_Goods_Get_Res;
			if (res.errorCode == 10000) {
				PutInStaffRewardItem item = new PutInStaffRewardItem (res.partsId, res.goodsNum, res.goodsType);
				GUIGetRewardAnimation.dataprefab datap = new GUIGetRewardAnimation.dataprefab ();
				datap.dataType = GUIGetRewardAnimation.ItemType.PutInStaff;
				int tType = 0;
				// The goods type is remapped to a display id (1→5, 2→1, 3→2, 5→3, others 0). That
				// id is used only when partsId is below 6; otherwise partsId itself is the id.
				if(res.goodsType == 1){
					tType = 5;
				}else if(res.goodsType == 2){
					tType = 1;
				}else if(res.goodsType == 3){
					tType = 2;
				}else if(res.goodsType == 5){
					tType = 3;
				}
				datap.dataId = res.partsId < 6 ? tType : res.partsId;
				datap.dataNum = item.Num;
				datap.dataName = item.NameText;
				datap.iconName = item.Icon;
				// Border level 2 is used only for goods type 7 outside the Common atlas;
				// everything else gets level 1.
				if (item.Atlas == PutInStaffAtlas.Common) {
					datap.borderName = PartsData.GetItemBGName (1);
				} else if (res.goodsType == 7) {
					datap.borderName = PartsData.GetItemBGName (2);
				} else {
					datap.borderName = PartsData.GetItemBGName (1);
				}
				List<GUIGetRewardAnimation.dataprefab> data = new List<GUIGetRewardAnimation.dataprefab> ();
				data.Add (datap);
				GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation> (data, null);
			}
		});
	}
	
	private System.Collections.IEnumerator OnPutInStaff (int count)
	{
		// Example: two crates exist and the server reports 5. count is clamped to 3, one new crate
		// spawns after a second, and _caseNum becomes 3. A smaller report spawns nothing and
		// lowers _caseNum.
		if (_caseNum > MaxCount) {
			yield break;
		}
		count = Mathf.Min (count, MaxCount);
		for (int i = 0; i < count - _caseNum; i++) {
			yield return new WaitForSeconds (1.0f);
			var temp = ResourceManager.Instance.LoadObjectWithTypeInArtResources<PutInStaffAnimContrl> (AnimPath);
			// Each crate reserves the first free slot; when all three are taken the index is -1.
			temp.Initialize (TargetInListPool);
			temp.PlayAirPlaneAnim ();
			_gcList.Add (temp);
		}
		_caseNum = count;
	}
	
	private int TargetInListPool {
		get {
			for (int i = 0; i < _targetListPool.Count; i++) {
				if (!_targetListPool [i]) {
					_targetListPool [i] = true;
					return i;
				}
			}
			return -1;
		}
		set {
			_targetListPool [value] = false;
		}
	}
	
	private void StartAndUpdateTimer ()
	{
		if (OnLineTimer != null) {
			OnLineTimer.Reset ();
			return;
		}
		NetSender.Instance.Airdrop_Goods_query_Req (delegate(Packet p) {
			Airdrop_Goods_Query_Res res = p.data as Airdrop_Goods_Query_Res;
			if (res.errorCode == 10000) {
				// A destroyed component compares equal to null in Unity, so a late response does
				// not start a coroutine on it.
				if (this != null) {
					StartCoroutine ("OnPutInStaff", res.goodsNum);
				}
			}
		});
		// The timer callback queries again and resets itself, so queries repeat every interval.
		OnLineTimer = new TimeManager.Timer (IntervalTime, null, delegate() {
			NetSender.Instance.Airdrop_Goods_query_Req(delegate(Packet p) {
				Airdrop_Goods_Query_Res res = p.data as Airdrop_Goods_Query_Res;
				if (res.errorCode == 10000) {
					if (this != null) {
						StartCoroutine ("OnPutInStaff", res.goodsNum);
					}
				}
			});
			OnLineTimer.Reset ();
		});
		TimeManager.Instance.StartTimer (OnLineTimer);
	}
	
	public void Dispose ()
	{
		foreach (PutInStaffAnimContrl go in _gcList) {
			HelpUtil.ClearChild (go.transform);
			Destroy (go.gameObject);
		}
		_gcList.Clear ();
		// Stops the repeating query as well as removing all spawned crates.
		TimeManager.Instance.StopTimer (OnLineTimer);
	}
	
	public void DisposeOne (PutInStaffAnimContrl animContr)
	{
		_gcList.Remove (animContr);
		HelpUtil.ClearChild (animContr.transform);
		Destroy (animContr.gameObject);
	}
}
