/*
 * Shows the first-recharge reward panel: GetFirstData asks the server for the first-gift state,
 * turns the gift's JSON item list into reward items, and either hands them to showDetail or asks
 * observers to skip to another activity. showDetail clears and refills the grid with one prefab
 * per item, sets the time label, and picks the recharge or reward button from the first item's
 * state. Claiming checks troop capacity, sends a claim request, and on success plays the reward
 * animation, marks the cached gift as gifted and sends observer notices. rewardList is rebuilt on
 * each showDetail call and filled by createChargeItem, and the claim callback reads whatever it
 * holds when the response arrives.
 */
using System;
using System.Collections.Generic;
using MiniJSON;
using UnityEngine;

public class FirstRecharge : MonoBehaviour
{
	public UIGrid grid_firstCharge;

	public GameObject chargeProfeb;

	public UILabel timeLabel;

	public GameObject timeSprite;

	/// <summary>
	/// Reward animation data collected while the grid is built, one entry per item; read by the
	/// claim callback.
	/// </summary>
	private List<GUIGetRewardAnimation.dataprefab> rewardList = new List<GUIGetRewardAnimation.dataprefab>();

	/// <summary>
	/// Makes the background texture load at most once per component instance.
	/// </summary>
	private bool isInite = true;

	/// <summary>
	/// Set by showDetail; decides which PayTypeEnum the claim requests and which cached player gift
	/// is marked as gifted.
	/// </summary>
	private VipData.chargeType currSelType = VipData.chargeType.firstLimit;

	private void Start()
	{
		base.StartCoroutine("laterToShowContent");
	}

	public void GetFirstData()
	{
		// Read once when the request is sent, so the callback works on this reference and not on
		// whatever vipData holds when the response arrives.
		rennotia.First_Gift first_Gift = GameDataManager.Instance.vipData.firstGift;
		GUIRadar.Instance.Show(null);
		NetSender.Instance.Pay_gift_query_req(rennotia.PayTypeEnum.FIRST, delegate(Packet p2)
		{
			GUIRadar.Instance.Hide();
			rennotia.Pay_Gift_Query_Res pay_Gift_Query_Res = (rennotia.Pay_Gift_Query_Res)p2.data;
			// Only error code 10000 is treated as success; any other code just hides the radar and
			// shows nothing.
			if (pay_Gift_Query_Res.errorCode == 10000)
			{
				List<object> giftEntries = new List<object>();
				// Each JSON entry is read as an array whose element 0 is the item id and element 1
				// the count. An empty giftInfo leaves the list empty.
				if (first_Gift != null && first_Gift.giftInfo != string.Empty)
				{
					giftEntries = (Json.Deserialize(first_Gift.giftInfo) as List<object>);
				}
				List<OperateActivityContainer.chargeItem> items = new List<OperateActivityContainer.chargeItem>();
				using (List<object>.Enumerator enumerator = giftEntries.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						object current = enumerator.Current;
						List<object> entry = current as List<object>;
						OperateActivityContainer.chargeItem chargeItem = new OperateActivityContainer.chargeItem();
						chargeItem.itemId = Convert.ToInt32(entry[0]);
						chargeItem.num = Convert.ToInt32(entry[1]);
						chargeItem.type = OperateActivityContainer.giftType.NoFinish;
						// Only the first player gift record counts, so all items get the same
						// state. No record gives NoFinish, a record not yet gifted gives
						// HaveFinish (claimable), and a gifted one gives HaveGet.
						if (pay_Gift_Query_Res.playerGift.Count > 0)
						{
							if (pay_Gift_Query_Res.playerGift[0].isGifted)
							{
								chargeItem.type = OperateActivityContainer.giftType.HaveGet;
							}
							else
							{
								chargeItem.type = OperateActivityContainer.giftType.HaveFinish;
							}
						}
						items.Add(chargeItem);
					}
				}
				// Also stays true when the gift list is empty, so an empty gift list hides this
				// panel as well.
				bool allGifted = true;
				using (List<OperateActivityContainer.chargeItem>.Enumerator enumerator2 = items.GetEnumerator())
				{
					while (enumerator2.MoveNext())
					{
						OperateActivityContainer.chargeItem item = enumerator2.Current;
						if (item.type == OperateActivityContainer.giftType.HaveFinish || item.type == OperateActivityContainer.giftType.NoFinish)
						{
							allGifted = false;
						}
					}
				}
				if (allGifted)
				{
					ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity, new object[]
					{
						1
					});
				}
				else
				{
					// Passed as chargeType.first, so a claim started from this panel requests
					// PayTypeEnum.FIRST.
					this.showDetail(items, VipData.chargeType.first);
				}
			}
		});
	}

	private IEnumerator<WaitForSeconds> laterToShowContent()
	{
		yield return new WaitForSeconds(0.01f);
		if (this.isInite)
		{
			this.isInite = false;
			// Expects a child named "bgcontent" that holds a UITexture.
			UITexture component = base.transform.FindChild("bgcontent").GetComponent<UITexture>();
			component.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("firstChargBg");
		}
	}

	public void showDetail(List<OperateActivityContainer.chargeItem> nbu, VipData.chargeType currType)
	{
		this.currSelType = currType;
		int childCount = this.grid_firstCharge.transform.childCount;
		// Walks from the last child down so removing a child never shifts the index of one still
		// to visit. Each child is detached before Destroy, which is deferred to frame end, so
		// Reposition below does not lay out items that are about to be destroyed.
		for (int i = childCount - 1; i >= 0; i--)
		{
			GameObject gameObject = this.grid_firstCharge.transform.GetChild(i).gameObject;
			gameObject.transform.parent = null;
			UnityEngine.Object.Destroy(gameObject);
		}
		if (currType == VipData.chargeType.firstLimit)
		{
			// The time range is written only when there are items and limited-time gift data
			// exists; otherwise the label keeps its earlier text.
			if (nbu != null && nbu.Count > 0 && GameDataManager.Instance.vipData.firstTimeGift != null)
			{
				this.timeLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000341, "{0}到{1}"), HelpUtil.JsTime2CSharpWithoutYear(GameDataManager.Instance.vipData.firstTimeGift.startTime), HelpUtil.JsTime2CSharpWithoutYear(GameDataManager.Instance.vipData.firstTimeGift.endTime));
			}
		}
		else
		{
			if (this.timeSprite != null)
			{
				this.timeSprite.SetActive(true);
			}
			if (this.timeLabel != null)
			{
				this.timeLabel.text = string.Empty;
			}
		}
		// A fresh list, so rewards from an earlier showDetail call are not replayed in the
		// animation.
		this.rewardList = new List<GUIGetRewardAnimation.dataprefab>();
		using (List<OperateActivityContainer.chargeItem>.Enumerator enumerator = nbu.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				OperateActivityContainer.chargeItem itemdata = enumerator.Current;
				this.createChargeItem(itemdata);
			}
		}
		this.grid_firstCharge.Reposition();
		Transform transform = base.transform.FindChild("rewardBtn");
		transform.gameObject.SetActive(false);
		base.transform.FindChild("rechargeBtn").gameObject.SetActive(false);
		// nbu must hold at least one item here. Its first item stands for the whole gift, which
		// matches GetFirstData, where all items share one state.
		if (nbu[0].type == OperateActivityContainer.giftType.NoFinish)
		{
			base.transform.FindChild("rechargeBtn").gameObject.SetActive(true);
			transform.FindChild("Label").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80000308, "未完成");
		}
		else if (nbu[0].type == OperateActivityContainer.giftType.HaveFinish)
		{
			transform.gameObject.SetActive(true);
			transform.FindChild("Label").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80000304, "领取");
			transform.GetComponent<UIEventListener>().onClick = delegate(GameObject go)
			{
				int troopsNeeded = 0;
				Dictionary<rennotia.DicBattleUnit, int> unitlist = new Dictionary<rennotia.DicBattleUnit, int>();
				using (List<OperateActivityContainer.chargeItem>.Enumerator enumerator2 = nbu.GetEnumerator())
				{
					while (enumerator2.MoveNext())
					{
						OperateActivityContainer.chargeItem current = enumerator2.Current;
						string idText = current.itemId.ToString();
						// An id counts as a battle unit when its decimal form has 9 digits and
						// starts with 11; for example, 110000123 qualifies, while 12000 does not.
						int idPrefix = int.Parse(current.itemId.ToString().Substring(0, 2));
						if (idPrefix.Equals(11) && idText.Length == 9)
						{
							// The unit level is half the headquarters level, using integer
							// division, so level 7 gives 3.
							rennotia.DicBattleUnit dicBattleUnitByID = LocalConfigManager.Instance.GetDicBattleUnitByID(current.itemId, BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.Headquarters).buildingData.buildingLevel / 2);
							troopsNeeded += dicBattleUnitByID.costTroops * current.num;
							unitlist.Add(dicBattleUnitByID, current.num);
						}
					}
				}
				// The claim is refused when current troops plus troopsNeeded exceed the camp
				// limit. For example, limit 100, current 90 and needed 20 gives 110, which is over
				// the limit, so only the tip is shown.
				if (PlayerData.Instance.GetResourceLimit(BuildingData.EBuildingFunctionType.SoldierCamp) < PlayerData.Instance.GetResourceNum(BuildingData.EBuildingFunctionType.SoldierCamp) + troopsNeeded)
				{
					GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000344, "领取奖励需要{0}兵力"), troopsNeeded), UIUtil.Color32Define.Green);
				}
				else
				{
					rennotia.PayTypeEnum giftType = rennotia.PayTypeEnum.FIRST;
					// firstLimit claims FIRSTTIME; every other type claims FIRST.
					if (this.currSelType == VipData.chargeType.firstLimit)
					{
						giftType = rennotia.PayTypeEnum.FIRSTTIME;
					}
					NetSender.Instance.Pay_gift_get_req(giftType, 1, delegate(Packet p)
					{
						rennotia.Pay_Gift_Get_Res pay_Gift_Get_Res = (rennotia.Pay_Gift_Get_Res)p.data;
						if (pay_Gift_Get_Res.errorCode == 10000)
						{
							if (this.rewardList.Count > 0)
							{
								GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(this.rewardList, null);
							}
							if (this.currSelType == VipData.chargeType.firstLimit)
							{
								// Updates the cached gift locally so other panels see it as
								// claimed without another query. Limited gifts send 20 to the skip
								// notice, while plain first gifts send 1.
								GameDataManager.Instance.vipData.playerGift_firstLimit[0].isGifted = true;
								ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity, new object[]
								{
									20
								});
								ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[]
								{
									"btnActivity_firstlimit"
								});
							}
							else
							{
								GameDataManager.Instance.vipData.playerGift_first[0].isGifted = true;
								ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity, new object[]
								{
									1
								});
								ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[]
								{
									"btnActivity_firstrecharge"
								});
							}
							// Unit rewards are added to the army as just produced, then a single
							// supply notice is sent.
							if (unitlist.Count > 0)
							{
								foreach (rennotia.DicBattleUnit dicBattleUnit in unitlist.Keys)
								{
									ArmyData.Instance.SetBattleUnitModelJustProduced(dicBattleUnit, unitlist[dicBattleUnit], null);
								}
								ObserverManager.Instance.Notify(ObserverManager.EType.BattleArmySupply, new object[0]);
							}
						}
					});
				}
			};
		}
		else if (nbu[0].type == OperateActivityContainer.giftType.HaveGet)
		{
			transform.FindChild("Label").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80000305, "已领取");
		}
		// Assigned on every call, whatever the state; the button is only visible in the NoFinish
		// case.
		base.transform.FindChild("rechargeBtn").GetComponent<UIEventListener>().onClick = delegate(GameObject go)
		{
			ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToMall, new object[0]);
		};
	}

	private void createChargeItem(OperateActivityContainer.chargeItem itemdata)
	{
		// Each item is parented under the grid with a reset local position and scale, so the
		// grid's Reposition places it.
		GameObject gameObject = UnityEngine.Object.Instantiate(this.chargeProfeb) as GameObject;
		gameObject.transform.parent = this.grid_firstCharge.transform;
		gameObject.transform.localPosition = Vector3.zero;
		gameObject.transform.localScale = Vector3.one;
		gameObject.GetComponent<RewardItem>().setdata(itemdata);
		// The name and icon are read back from the prefab after setdata, so setdata has to run
		// first to fill them.
		this.rewardList.Add(this.addAllReward(itemdata.num, gameObject.transform.FindChild("name").GetComponent<UILabel>().text, gameObject.transform.GetComponent<UISprite>().spriteName, itemdata.itemId));
	}

	/// <summary>
	/// Packs one item into animation data tagged as FirstCharge.
	/// </summary>
	private GUIGetRewardAnimation.dataprefab addAllReward(int num, string name, string iconName, int iid)
	{
		return new GUIGetRewardAnimation.dataprefab
		{
			dataType = GUIGetRewardAnimation.ItemType.FirstCharge,
			dataNum = num,
			iconName = iconName,
			dataName = name,
			dataId = iid
		};
	}
}
