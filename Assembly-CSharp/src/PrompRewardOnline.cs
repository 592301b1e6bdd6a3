/*
 * Drives the online-activity reward button. While the activity's countdown runs it shows a ticking
 * label; once the countdown reaches zero it swaps to the "Anim" child and lets a click claim the
 * reward. handler is registered as ActivityData.OnlineHandled and runs once in Start, deciding
 * from currentOnlineRes whether the button is visible. A claim goes through the GUIRewardConfirm
 * window, then __excuteReward sends the request, and its callback flies the reward icon and clears
 * currentOnlineRes. isSending blocks repeated claims while a request is pending.
 */
using UnityEngine;
using rennotia;

/// <summary>
/// 活动在线领奖显示按钮
/// </summary>
public class PrompRewardOnline : MonoBehaviour
{
	//剩余时间
	public UILabel labelTimer;
	
	private Transform mTrans;
	
	private float tick;
	private bool isUpdating;
	private bool isSending;
	private DicActivityItem currentItem;
	private DicActivityOnline currentOnline;
	
	/// <summary>
	/// Starts hidden by zero scale with Update disabled. handler then decides visibility, so the
	/// button never shows before the first check.
	/// </summary>
	void Start ()
	{
		mTrans = transform;
		mTrans.localScale = Vector3.zero;
		enabled = false;
		GameDataManager.Instance.activityData.OnlineHandled = handler;
		handler ();
	}

	void Update ()
	{
		if (isUpdating) {
			tick += Time.deltaTime;
			if (tick > 1) {
				tick = 0;
				updateTimer ();
			}
		}
	}

	private void handler ()
	{
		ActivityData activityData = GameDataManager.Instance.activityData;
		// Visible only when there is an unclaimed step. The config item is looked up for the
		// player's camp, and a missing item hides the button again.
		if (activityData.currentOnlineRes != null && !activityData.currentOnlineRes.isReward) {
			gameObject.SetActive (true);
			this.showTimer (activityData.OnlineLeftime > 0);
			mTrans.localScale = Vector3.one;
			currentOnline = LocalConfigManager.Instance.getDicActivityOnline (activityData.currentOnlineRes.step);
			if (currentOnline != null) {
				currentItem = LocalConfigManager.Instance.getDicActivityItem4Camp (currentOnline.itemId, (int)PlayerData.Instance.playerRoleBase.campId);
				if (currentItem == null) {
					enabled = false;
					gameObject.SetActive (false);
				}
			}
		} else {
			this.showTimer (false);
			gameObject.SetActive (false);
		}
	}
	
	/// <summary>
	/// 宣布时间是否开始更新
	/// </summary>
	private void showTimer (bool show)
	{
		if (show) {
			enabled = true;
			isUpdating = true;
			labelTimer.gameObject.SetActive (true);
			UIUtil.ActiveChildInSafe (transform, "Anim", false);
			updateTimer ();
			// Setting tick to 1 makes Update refresh the label again on the next frame; after that
			// it refreshes about once per second.
			tick = 1;
		} else {
			// Disabling the component stops Update. With isUpdating false, OnClick takes the claim
			// path instead of showing the "not yet" error.
			enabled = false;
			isUpdating = false;
			labelTimer.gameObject.SetActive (false);
			UIUtil.ActiveChildInSafe (transform, "Anim", true);
		}
	}

	private void OnClick ()
	{
		// Clicks are ignored during the guide and while a claim request is pending.
		if (GuideManager.Instance.ableGuide) {
			return;
		}
		if (isSending) {
			return;
		}
		// isUpdating stays true until the countdown reaches zero, so early clicks only show an
		// error.
		if (isUpdating) {
			GUITips.ShowError (LocalConfigManager.Instance.GetScriptWordByID (80000574, "还不能领取！"));
		} else {
			if (GameDataManager.Instance.activityData.currentOnlineRes != null && GameDataManager.Instance.activityData.currentOnlineRes.isReward) {
				GUITips.ShowError (LocalConfigManager.Instance.GetScriptWordByID (80000575, "今日活动已领完！"));
				return;
			}
			if (currentItem != null) {
				GUIManager.Instance.ShowWindowAsync<GUIRewardConfirm>(string.Empty, (GUIRewardConfirm gui) => {
					// The confirm window gets the item and the server's amount; the claim runs
					// only from its confirm callback.
					gui.Refresh(currentItem, GameDataManager.Instance.activityData.currentOnlineRes.items.num, () => {
						__excuteReward();
					}, null);
				});
			}
		}
	}

	private void __excuteReward ()
	{
		// The step is captured before sending so the callback can tell whether handler replaced
		// currentOnlineRes with a newer step in the meantime. Only a response for the same step
		// clears it.
		int tempStep = GameDataManager.Instance.activityData.currentOnlineRes.step;
		NetSender.Instance.Activity_Online_Reward (GameDataManager.Instance.activityData.currentOnlineRes.step, delegate(Packet p) {
			Activity_Online_Reward_Res rb = (Activity_Online_Reward_Res)p.data;
			if (rb.errorCode == 10000) {
				// FlyIcon runs before currentOnlineRes is cleared because it reads items.num from
				// it.
				FlyIcon ();
				if (tempStep == GameDataManager.Instance.activityData.currentOnlineRes.step) {
					if (currentItem.type == 5) {
						ThirdSDKManager.Instance.DoCountPlayerResource (0, 0, 0, 0, GameDataManager.Instance.activityData.currentOnlineRes.items.num, LocalConfigManager.Instance.GetScriptWordByID (80000576, "在线奖励领取"));
					}
					GameDataManager.Instance.activityData.currentOnlineRes = null;
					showTimer (false);
				}
			}
			// Reset on every response, success or not, so a failed claim can be retried.
			isSending = false;
		});
		isSending = true;
	}
	
	/// <summary>
	/// 更新时间
	/// </summary>
	private void updateTimer ()
	{
		labelTimer.text = HelpUtil.GetTimeFormatInSeconds (GameDataManager.Instance.activityData.OnlineLeftime);
		// When the remaining time reaches zero or below, the button switches itself to the
		// claimable state.
		if (GameDataManager.Instance.activityData.OnlineLeftime <= 0) {
			showTimer (false);
		}
	}
	
	private void FlyIcon ()
	{
		// Item types 1 to 4 fly to their resource factory. Type 5 and unknown types fly to
		// Headquarters, and type 6 grants soldiers without any fly icon.
		BuildingData.EBuildingFunctionType type = BuildingData.EBuildingFunctionType.Headquarters;
		int num = GameDataManager.Instance.activityData.currentOnlineRes.items.num;
		if (currentItem.type == 1) {//金币
			type = BuildingData.EBuildingFunctionType.GoldFactory;
		} else if (currentItem.type == 2) {
			type = BuildingData.EBuildingFunctionType.StoneFactory;
		} else if (currentItem.type == 3) {
			type = BuildingData.EBuildingFunctionType.OilFactory;
		} else if (currentItem.type == 4) {
			type = BuildingData.EBuildingFunctionType.IronFactory;
		} else if (currentItem.type == 5) {//钻石
			type = BuildingData.EBuildingFunctionType.Headquarters;
		} else if (currentItem.type == 6) {//兵
			// For soldiers the item's num field is the battle-unit id and the response's items.num
			// is the count; an unknown id grants nothing.
			DicBattleUnit unit = LocalConfigManager.Instance.getDicBattleUnit(currentItem.num);
			if(unit != null){
				ArmyData.Instance.SetBattleUnitModelJustProduced (unit, num, null);
				ObserverManager.Instance.Notify (ObserverManager.EType.BattleArmySupply);
			}
			return;
		}
		GUITips.ReleaseUIFlyIcon (GUITips.Instance.transform.position, type, num);
	}
}
