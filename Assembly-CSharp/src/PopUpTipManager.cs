/*
 * Queues unlock notifications and releases them one at a time as pop-up prefabs under RootPop,
 * spacing each release by the previous item's lifetime. Callers add items with QuenePopTip, or
 * with QuenePopTipItem followed by StartQuene. Update then drains the queue on a timer driven by
 * ticker, IsPopRuning and PopQueneEmpty. The Pop*Unlock methods turn a building's new level into
 * items through BuildingData and the localized "unlocked" prefix. Instance is only set in Start,
 * so calls made before then find it null.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using rennotia;

public class PopUpTipManager : MonoBehaviour
{
	public struct PopItem
	{
		public float lifeTime;
		public string UnlockIcon;
		public string LogoIcon;
		public string UnlockName;
		public string Atlas;
	}

	public static PopUpTipManager Instance = null;
	private bool IsPopRuning;
	/// <summary>
	/// Pending items in arrival order. StopQeune does not clear it, so a later StartQuene resumes
	/// where it stopped.
	/// </summary>
	private Queue<PopItem> qPopItems = new Queue<PopItem>();
	private float ticker;
	/// <summary>
	/// Becomes true once the last item has been dequeued. The next timer tick then turns
	/// IsPopRuning off, so the queue stops one interval after its final pop.
	/// </summary>
	private bool PopQueneEmpty = true;
	/// <summary>
	/// Interval between pops. Update overwrites it with each released item's lifeTime, so it also
	/// seeds lifeTime for items that the Pop*Unlock methods build later.
	/// </summary>
	public float ReleaseDelay = 2.0f;
	public Transform RootPop;
	public GameObject prefabBuildEndPop;

	void Start ()
	{
		Instance = this;
	}

	public void QuenePopTip (PopItem item)
	{
		GUIManager.Instance.GetWindow<GUITips> ().Show (null);
		qPopItems.Enqueue (item);
		// Priming ticker to ReleaseDelay makes Update release the first item on the very next
		// frame instead of waiting a full interval. A queue that is already running keeps its
		// current countdown.
		if (!IsPopRuning) {
			ticker = ReleaseDelay;
		}
		IsPopRuning = true;
		PopQueneEmpty = false;
	}
	
	public void QuenePopTipItem (PopItem item)
	{
		// Enqueues without starting: the item waits until StartQuene runs, and a running queue is
		// paused.
		IsPopRuning = false;
		qPopItems.Enqueue (item);
		ticker = ReleaseDelay;
	}
	
	public void StartQuene ()
	{
		if (!IsPopRuning) {
			ticker = ReleaseDelay;
		}
		IsPopRuning = true;
		PopQueneEmpty = false;
	}
	
	public void StopQeune ()
	{
		// Pausing keeps the queued items; only the pop-ups already shown under RootPop are
		// removed.
		IsPopRuning = false;
		HelpUtil.ClearChild (RootPop);
	}

	void Update ()
	{
		if (IsPopRuning) {
			ticker += Time.deltaTime;
			// Example: ReleaseDelay is 2 and three items with lifeTime 2 are queued at once. The
			// first pops next frame, the second 2 s later and the third 2 s after that, and the
			// tick after that stops the loop.
			if (ticker > ReleaseDelay) {
				ticker = 0;
				if (PopQueneEmpty) {
					IsPopRuning = false;
				}
				if (qPopItems.Count > 0) {
					PopItem item = qPopItems.Dequeue ();
					GameObject NewPop = ResourceManager.Instance.LoadGameObjectInArtResources ("Prefab/GUI/PrefabBuildEnd");
					NewPop.transform.parent = RootPop;
					NewPop.transform.localPosition = Vector3.zero;
					NewPop.transform.localScale = Vector3.one;
					BuildEndPopUpTip BuildPopTip = NewPop.GetComponent<BuildEndPopUpTip> ();
					BuildPopTip.Setup (item.UnlockIcon, item.UnlockName, item.lifeTime, item.Atlas, item.LogoIcon);
					BuildPopTip.StartPop ();
					// The next pop waits this item's lifeTime rather than a fixed delay.
					ReleaseDelay = item.lifeTime;
				}
				PopQueneEmpty = qPopItems.Count <= 0;
			}
		}
	}
	
	public void PopBuldUnlock (BuildingData.SingleBuildingData build)
	{
		// Only headquarters upgrades unlock buildings; other types return without queueing
		// anything.
		if (build.buildingFunctionType != BuildingData.EBuildingFunctionType.Headquarters) {
			return;
		}
		List<DicBuildingType> list = BuildingData.Instance.GetUnlockBuilding (build.buildingLevel);
		foreach (DicBuildingType dbt in list) {
			PopItem item = new PopUpTipManager.PopItem ();
			item.UnlockIcon = dbt.buildingIcon;
			// Each name is the localized prefix, with its fallback text, followed by the localized
			// building name.
			item.UnlockName = LocalConfigManager.Instance.GetScriptWordByID (80000915, "已成功解锁[00FF00]") + LocalConfigManager.Instance.GetWordByID (dbt.buildingName); 
			item.lifeTime = ReleaseDelay;
			QuenePopTip (item);
		}
	}
	
	public void PopTacticsUnlock (BuildingData.SingleBuildingData build)
	{
		if (build.buildingFunctionType != BuildingData.EBuildingFunctionType.TacticsCenter) {
			return;
		}
		List<DicTactics> list = BuildingData.Instance.GetUnlockTactics (build.buildingLevel);
		foreach (DicTactics dts in list) {
			PopItem item = new PopUpTipManager.PopItem ();
			// Concatenating with "" turns the icon field into a string for UnlockIcon.
			item.UnlockIcon = "" + dts.tacticsIcon;
			item.UnlockName = LocalConfigManager.Instance.GetScriptWordByID (80000915, "已成功解锁[00FF00]") + LocalConfigManager.Instance.GetWordByID (dts.tacticsName); 
			item.lifeTime = ReleaseDelay;
			QuenePopTip (item);
		}
	}
	
	public void PopTechUnlock (BuildingData.SingleBuildingData build)
	{
		if (build.buildingFunctionType != BuildingData.EBuildingFunctionType.TechCenter) {
			return;
		}
		List<DicTechType> list = BuildingData.Instance.GetUnlockTechnology (build.buildingLevel);
		foreach (DicTechType dtt in list) {
			PopItem item = new PopUpTipManager.PopItem ();
			item.UnlockIcon = "" + dtt.techIcon;
			item.UnlockName = LocalConfigManager.Instance.GetScriptWordByID (80000915, "已成功解锁[00FF00]") + LocalConfigManager.Instance.GetWordByID (dtt.techName);
			item.lifeTime = ReleaseDelay;
			// Tech icons come from the "Guide" atlas; the other builders leave Atlas unset.
			item.Atlas = "Guide";
			QuenePopTip (item);
		}
	}
	
	public void PopBattleUnitUnlock (BuildingData.SingleBuildingData build)
	{
		// Both soldier camps and car factories unlock units. The lookup also takes buildingID, so
		// each building returns its own unit list.
		if (build.buildingFunctionType != BuildingData.EBuildingFunctionType.SoldierCamp 
			&& build.buildingFunctionType != BuildingData.EBuildingFunctionType.CarFactory) {
			return;
		}
		List<DicBattleUnit> list = BuildingData.Instance.GetUnlockBattleUnit (build.buildingID, build.buildingLevel);
		foreach (DicBattleUnit dbu in list) {
			PopItem item = new PopUpTipManager.PopItem ();
			item.UnlockIcon = dbu.icon;
			item.UnlockName = LocalConfigManager.Instance.GetScriptWordByID (80000915, "已成功解锁[00FF00]") + LocalConfigManager.Instance.GetWordByID (dbu.nameInCh);
			item.lifeTime = ReleaseDelay;
			QuenePopTip (item);
		}
	}
}
