/*
 * Drives one reward tile in a sign-in grid, used either as one day of a monthly calendar or as one
 * day of a seven-day list, depending on the isMonth flag passed to updateData. updateData fills
 * the labels, icons and day digits from a DicActivityItem and binds the listener to onClick; the
 * state property then shows or hides the claim and make-up marks. onClick chooses a path from the
 * mode and state: seven-day tiles check the server Day_Info flags and call sevenqiandao, monthly
 * tiles call normalqiandao or buqiandao, and every other case opens an item tip through
 * awardClick. Items 1 to 4 first ask for confirmation when the reward would push the stored amount
 * over its limit.
 */
using System;
using rennotia;
using UnityEngine;

public class SignInElement : SignInBaseElement
{
	public UISprite awardIcon;
	public UILabel awardName;
	public UILabel awardNum;
	public UISprite border;
	public UISprite day1;
	public UISprite day0;
	public UILabel daylabel;
	public UISprite awardLingqu;
	public UISprite awardBuqian;
	public GameObject isparts;
	private GameObject anim;
	public UIEventListener listener;
	public UILabel day_label;
	/// <summary>
	/// Backing field for state; write it through the property so the marks and the Anim object stay
	/// in step with it.
	/// </summary>
	private SignInBaseElement.stateForLingquAndBuqian mState;
	private DicActivityItem mdata;
	private int mBuqianCost;
	private int itemId;
	private DicActivityItem dataItem;
	/// <summary>
	/// Server day record for seven-day tiles. awardClick takes the item from this record when it is
	/// set, and from dataItem when it is not.
	/// </summary>
	private Activity_Create_List_Res.Day_Info itemdata;
	/// <summary>
	/// Seven-day day number, kept as (index + 1) % 10 and sent with the reward request, e.g. index
	/// 6 gives day 7.
	/// </summary>
	private int currDay;
	/// <summary>
	/// One-based monthly day, e.g. index 11 gives 12; compared with the sibling count in
	/// IsEnAbleToSignIn.
	/// </summary>
	private int currMonthDay;
	/// <summary>
	/// True for monthly tiles and false for seven-day tiles; onClick branches on it first.
	/// </summary>
	private bool currState = true;
	public UIAtlas iconAtlas;
	private int type;
	/// <summary>
	/// Server reward count. It is set only when awardNum shows the server value, and otherwise
	/// keeps its previous value, starting at 0.
	/// </summary>
	private int aNum;
	
	private void Awake()
	{
		if (this.awardBuqian != null)
		{
			// A zero scale hides the marks while leaving them active, so the state setter can show
			// them again just by setting the scale to one.
			this.awardBuqian.transform.localScale = Vector3.zero;
		}
		if (this.awardLingqu != null)
		{
			this.awardLingqu.transform.localScale = Vector3.zero;
		}
		// Requires a child named "Anim"; this object is toggled as the highlight for claimable
		// days.
		this.anim = base.transform.FindChild("Anim").gameObject;
		if (this.isparts != null)
		{
			this.isparts.SetActive(false);
		}
	}

	public void updateData(DicActivityItem data, int awardNumFromServer, int buqianCost, int index, bool isMonth = true, Activity_Create_List_Res.Day_Info item = null, bool isLoginSin = false)
	{
		this.itemdata = item;
		this.currState = isMonth;
		this.dataItem = data;
		// A seven-day tile whose day is already claimed shows the claim mark straight away.
		if (!this.currState && this.itemdata != null && this.itemdata.isReward)
		{
			this.awardLingqu.transform.localScale = Vector3.one;
		}
		this.itemId = data.itemID;
		this.mBuqianCost = buqianCost;
		if (data.type == 6)
		{
			// For type 6 the name comes from a battle unit, using num as the unit id at level 1.
			this.awardName.text = LocalConfigManager.Instance.GetWordByID(LocalConfigManager.Instance.GetDicBattleUnitByID(data.num, 1).nameInCh);
		}
		else
		{
			this.awardName.text = LocalConfigManager.Instance.GetWordByID(data.wordConfig);
		}
		this.type = data.type;
		UIAtlasData.Instance.AssemBleAtlas(this.awardIcon, data.icon);
		// Decides whether the server count is shown: id 3 or 18 shows awardNumFromServer and swaps
		// the background sprite, while id 10 or 23 shows "1".
		if ((data.itemID >= 1 && data.itemID <= 5) || (data.itemID > 17 && data.itemID != 23))
		{
			this.awardNum.text = awardNumFromServer.ToString();
			this.aNum = awardNumFromServer;
			base.transform.GetComponent<UISprite>().spriteName = PartsData.GetItemBGName(4);
		}
		else
		{
			this.awardNum.text = "1";
		}
		// index arrives zero-based and becomes a one-based day number here.
		index++;
		if (isMonth)
		{
			string text = string.Empty;
			// Tens digit: days 1 to 9 hide day1. For day 12, day1 gets "1", day0 gets "2" and
			// daylabel reads "12".
			if (index / 10 == 0)
			{
				this.day1.gameObject.SetActive(false);
			}
			else
			{
				this.day1.spriteName = (index / 10).ToString();
				text += (index / 10).ToString();
			}
			this.day0.spriteName = (index % 10).ToString();
			this.currMonthDay = index;
			text += (index % 10).ToString();
			// Every monthly tile starts in normalAndNotClick, with both marks hidden.
			this.state = SignInBaseElement.stateForLingquAndBuqian.normalAndNotClick;
			this.daylabel.text = text;
			DicItem dicItem = LocalConfigManager.Instance.GetDicItem(this.dataItem.itemID);
			// Dictionary items of typeId 20 show the isparts marker.
			if (dicItem != null && dicItem.typeId == 20)
			{
				this.isparts.SetActive(true);
			}
		}
		else
		{
			if (this.day1 != null)
			{
				this.day1.gameObject.SetActive(false);
			}
			if (this.day0 != null)
			{
				this.day0.gameObject.SetActive(false);
			}
			// isLoginSin selects the background-sprite name by rarity; otherwise the border-sprite
			// name by rarity is used.
			UIAtlasData.Instance.AssemBleAtlas(this.border, isLoginSin ? PartsData.GetItemBGNameInDiscover(data.rare) : PartsData.GetItemBorderName(data.rare));
			this.day_label.gameObject.SetActive(true);
			// Russian uses a fixed format string; other languages join a localized prefix word,
			// the ones digit and a localized suffix word.
			this.day_label.text = ((GameDefines.gameLanguage == ELanguage.Ru) ? string.Format("День {0}", (index % 10).ToString()) : (LocalConfigManager.Instance.GetScriptWordByID(80000128, "第") + (index % 10).ToString() + LocalConfigManager.Instance.GetScriptWordByID(80000140, "天")));
			this.currDay = index % 10;
			if (this.anim != null)
			{
				// This path reads itemdata, so seven-day tiles need a Day_Info. Anim is shown only
				// when the day is claimable and not yet claimed.
				if (this.itemdata.isCanReward && !this.itemdata.isReward)
				{
					this.anim.SetActive(true);
				}
				else
				{
					this.anim.SetActive(false);
				}
			}
		}
		this.SetUpBuffIcon(data);
		// Assigning the delegate replaces any handler bound by an earlier updateData call.
		this.listener.onClick = new UIEventListener.VoidDelegate(this.onClick);
	}

	/// <summary>
	/// Opens a tip for the tile's item. With a server day record, the id comes from itemdata.itemId
	/// and the count from itemdata.num; without one, it comes from dataItem.itemID and aNum. The
	/// dictionary typeId check runs before the id-range checks, so it takes priority over them.
	/// </summary>
	private void awardClick()
	{
		DicItem data = new DicItem();
		if (this.itemdata != null)
		{
			data = LocalConfigManager.Instance.GetDicItem(this.itemdata.itemId);
			if (data != null && data.typeId == 23)
			{
				GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(data.itemId, null);
			}
			else if ((this.itemdata.itemId >= 1 && this.itemdata.itemId <= 17) || this.itemdata.itemId == 23)
			{
				// For ids 1 to 17 and 23, the tip item is built from the activity entry's type and
				// the raw id rather than from the dictionary item.
				DicItem idata = new DicItem();
				DicActivityItem dicActivityItem = LocalConfigManager.Instance.getDicActivityItem(this.itemdata.itemId);
				idata.typeId = dicActivityItem.type;
				idata.itemId = this.itemdata.itemId;
				GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, delegate(GUIClickItemShowTips gui)
				{
					gui.DisplaySpecialTipsItem(idata, base.transform.position, this.itemdata.num);
				}
				);
			}
			else if (this.itemdata.itemId >= 18 && this.itemdata.itemId <= 22)
			{
				// Ids 18 to 22 open the battle-unit tip, using the activity entry's num as the
				// unit id.
				DicActivityItem dicActivityItem2 = LocalConfigManager.Instance.getDicActivityItem(this.itemdata.itemId);
				GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(dicActivityItem2.num, null);
			}
			else
			{
				GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, delegate(GUIClickItemShowTips gui)
				{
					gui.DisplaySpecialTipsItem(data, base.transform.position, this.itemdata.num);
				}
				);
			}
		}
		else
		{
			data = LocalConfigManager.Instance.GetDicItem(this.dataItem.itemID);
			// Without a server record, the dictionary check uses typeId 20 and the id range stops
			// at 17.
			if (data != null && data.typeId == 20)
			{
				GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(data.itemId, null);
			}
			else if (this.dataItem.itemID >= 1 && this.dataItem.itemID <= 17)
			{
				DicItem idata2 = new DicItem();
				DicActivityItem dicActivityItem3 = LocalConfigManager.Instance.getDicActivityItem(this.dataItem.itemID);
				idata2.typeId = dicActivityItem3.type;
				idata2.itemId = this.dataItem.itemID;
				GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, delegate(GUIClickItemShowTips gui)
				{
					gui.DisplaySpecialTipsItem(idata2, base.transform.position, this.aNum);
				}
				);
			}
			else if (this.dataItem.itemID >= 18 && this.dataItem.itemID <= 22)
			{
				DicActivityItem dicActivityItem4 = LocalConfigManager.Instance.getDicActivityItem(this.dataItem.itemID);
				GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(dicActivityItem4.num, null);
			}
			else
			{
				GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, delegate(GUIClickItemShowTips gui)
				{
					gui.DisplaySpecialTipsItem(data, base.transform.position, this.aNum);
				}
				);
			}
		}
	}

	public SignInBaseElement.stateForLingquAndBuqian state
	{
		get
		{
			return this.mState;
		}
		// Net effect of the steps below: keLingqu leaves both marks hidden and Anim on, because
		// the later checks override the earlier scale and Anim settings; keBuqian shows the
		// make-up mark and turns Anim on; any other state hides both marks and leaves Anim
		// untouched.
		set
		{
			this.mState = value;
			if (this.mState == SignInBaseElement.stateForLingquAndBuqian.keLingqu)
			{
				this.awardLingqu.transform.localScale = Vector3.one;
				if (this.anim != null)
				{
					this.anim.SetActive(false);
				}
			}
			else
			{
				this.awardLingqu.transform.localScale = Vector3.zero;
			}
			if (this.mState == SignInBaseElement.stateForLingquAndBuqian.keBuqian)
			{
				this.awardBuqian.transform.localScale = Vector3.one;
				if (this.anim != null)
				{
					this.anim.SetActive(true);
				}
			}
			else
			{
				this.awardBuqian.transform.localScale = Vector3.zero;
			}
			if (this.mState == SignInBaseElement.stateForLingquAndBuqian.normalAndNotClick || this.mState == SignInBaseElement.stateForLingquAndBuqian.keLingqu)
			{
				this.awardLingqu.transform.localScale = Vector3.zero;
				this.awardBuqian.transform.localScale = Vector3.zero;
			}
			if (this.mState == SignInBaseElement.stateForLingquAndBuqian.keLingqu && this.anim != null)
			{
				this.anim.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Returns true when the current amount plus the reward shown in awardNum exceeds the limit,
	/// e.g. 900 + 200 &gt; 1000. An empty label counts as 1.
	/// </summary>
	private bool isResourceFull(BuildingData.EBuildingFunctionType type)
	{
		bool result = false;
		int resourceNum = PlayerData.Instance.GetResourceNum(type);
		int resourceLimit = PlayerData.Instance.GetResourceLimit(type);
		if (resourceNum + int.Parse((!(this.awardNum.text == string.Empty)) ? this.awardNum.text : "1") > resourceLimit)
		{
			result = true;
		}
		return result;
	}

	public void onClick(GameObject go)
	{
		bool flag = false;
		string text = string.Empty;
		// Only ids 1 to 4 get a capacity check and a resource name; for any other id flag stays
		// false, so no warning dialog appears.
		switch (this.itemId)
		{
		case 1:
			flag = this.isResourceFull(BuildingData.EBuildingFunctionType.GoldFactory);
			text = LocalConfigManager.Instance.GetScriptWordByID(80000018, "黄金");
			break;
		case 2:
			flag = this.isResourceFull(BuildingData.EBuildingFunctionType.StoneFactory);
			text = LocalConfigManager.Instance.GetScriptWordByID(80000064, "石材");
			break;
		case 3:
			flag = this.isResourceFull(BuildingData.EBuildingFunctionType.OilFactory);
			text = LocalConfigManager.Instance.GetScriptWordByID(80000065, "原油");
			break;
		case 4:
			flag = this.isResourceFull(BuildingData.EBuildingFunctionType.IronFactory);
			text = LocalConfigManager.Instance.GetScriptWordByID(80000019, "钢材");
			break;
		}
		// Seven-day tile: unmet conditions or an already claimed day only show a message and the
		// item tip, without sending a request.
		if (!this.currState)
		{
			if (!this.itemdata.isCanReward)
			{
				GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000311, "未完成活动条件!"), UIUtil.Color32Define.Green);
				this.awardClick();
				return;
			}
			if (this.itemdata.isReward)
			{
				GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000307, "已领取奖励，请到仓库中查看!"), UIUtil.Color32Define.Green);
				this.awardClick();
				return;
			}
			// When over the limit, the claim runs only from the dialog's OK callback; Cancel
			// leaves everything unchanged.
			if (flag)
			{
				GUIDialog.Info info = new GUIDialog.Info();
				info.title = LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示");
				info.content = text + LocalConfigManager.Instance.GetScriptWordByID(80000329, "资源已超出您上限了，您确定签到吗？");
				info.okCallBack = delegate()
				{
					this.sevenqiandao();
				};
				info.type = GUIDialog.EType.OKAndCancel;
				GUIManager.Instance.ShowWindowAsync<GUIDialog>(info, null);
			}
			else
			{
				this.sevenqiandao();
			}
		}
		else if (this.state == SignInBaseElement.stateForLingquAndBuqian.keLingqu)
		{
			// Monthly tile in keLingqu: same capacity confirmation, then a normal sign-in.
			if (flag)
			{
				GUIDialog.Info info2 = new GUIDialog.Info();
				info2.title = LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示");
				info2.content = text + LocalConfigManager.Instance.GetScriptWordByID(80000329, "资源已超出您上限了，您确定签到吗？");
				info2.okCallBack = delegate()
				{
					this.normalqiandao();
				};
				info2.type = GUIDialog.EType.OKAndCancel;
				GUIManager.Instance.ShowWindowAsync<GUIDialog>(info2, null);
			}
			else
			{
				this.normalqiandao();
			}
		}
		else if (this.state == SignInBaseElement.stateForLingquAndBuqian.keBuqian)
		{
			// Monthly tile in keBuqian: same confirmation, then buqiandao, which asks a second
			// time about the cost.
			if (flag)
			{
				GUIDialog.Info info3 = new GUIDialog.Info();
				info3.title = LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示");
				info3.content = text + LocalConfigManager.Instance.GetScriptWordByID(80000329, "资源已超出您上限了，您确定签到吗？");
				info3.okCallBack = delegate()
				{
					this.buqiandao();
				};
				info3.type = GUIDialog.EType.OKAndCancel;
				GUIManager.Instance.ShowWindowAsync<GUIDialog>(info3, null);
			}
			else
			{
				this.buqiandao();
			}
		}
		else
		{
			// Any other monthly state, e.g. normalAndNotClick, only opens the item tip.
			this.awardClick();
		}
	}

	/// <summary>
	/// Returns true only when this tile's day equals the parent's child count and the local time is
	/// from 23:59 to 00:01. In that case it also shows a confirm whose both buttons request a
	/// monthly sign-data refresh.
	/// </summary>
	private bool IsEnAbleToSignIn()
	{
		bool result = false;
		int childCount = base.transform.parent.childCount;
		if (this.currMonthDay == childCount)
		{
			// Server milliseconds since the Unix epoch become DateTime ticks: multiplying by 10000
			// turns milliseconds into 100 ns ticks, and the constant is the epoch's tick count.
			long num = GameDataManager.Instance.activityData.currentMillionSec * 10000L + 621355968000000000L;
			DateTime time = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(num));
			if ((time.Hour == 23 && time.Minute > 58) || (time.Hour == 0 && time.Minute < 2))
			{
				GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), LocalConfigManager.Instance.GetScriptWordByID(80001439, string.Empty), delegate()
				{
					ObserverManager.Instance.Notify(ObserverManager.EType.RefreshMonthSignData, new object[0]);
				}
				, delegate()
				{
					ObserverManager.Instance.Notify(ObserverManager.EType.RefreshMonthSignData, new object[0]);
				}
				);
				result = true;
			}
		}
		return result;
	}

	private void sevenqiandao()
	{
		if (this.dataItem.type == 6)
		{
			// Unit level is the headquarters level halved, e.g. 9 gives 4. Worked example: aNum 5
			// and costTroops 10 need 50 troops, so with 80 of 120 used, 130 > 120 blocks the claim
			// and the message cites 50.
			int buildingLevel = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.Headquarters).buildingData.buildingLevel;
			DicBattleUnit dicBattleUnitByID = LocalConfigManager.Instance.GetDicBattleUnitByID(this.dataItem.num, buildingLevel / 2);
			if (PlayerData.Instance.GetResourceLimit(UIUtil.ResourceId.Troop) < PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Troop) + this.aNum * dicBattleUnitByID.costTroops)
			{
				GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001041, "领取该奖励需要{0}兵力值"), this.aNum * dicBattleUnitByID.costTroops), UIUtil.Color32Define.Green);
				return;
			}
		}
		// The radar is shown until the response arrives and is hidden before the error check, so
		// failures also clear it.
		GUIRadar.Instance.Show(null);
		NetSender.Instance.GetActivity_Create_Reward(this.currDay, delegate(Packet p)
		{
			Activity_Create_Reward_Res activity_Create_Reward_Res = p.data as Activity_Create_Reward_Res;
			GUIRadar.Instance.Hide();
			// Any code other than 10000 ends here with the tile left unchanged.
			if (activity_Create_Reward_Res.errorCode != 10000)
			{
				return;
			}
			if (this.anim != null)
			{
				this.anim.SetActive(false);
			}
			this.awardLingqu.transform.localScale = Vector3.one;
			// A part reward shows the part's icon and name; otherwise the tile's own icon and name
			// are shown, with the count parsed from awardNum.
			if (activity_Create_Reward_Res.partId != 0)
			{
				DicParts dicPartsByLv = LocalConfigManager.Instance.getDicPartsByLv(activity_Create_Reward_Res.partId, activity_Create_Reward_Res.partLevel);
				signResult.Instance.show(GUIGetRewardAnimation.ItemType.SevenDaySign, dicPartsByLv.icon + string.Empty, 0, -1, LocalConfigManager.Instance.GetWordByID(dicPartsByLv.nameIndex), this.itemId, false);
			}
			else
			{
				signResult.Instance.show(GUIGetRewardAnimation.ItemType.SevenDaySign, this.awardIcon.spriteName, int.Parse(this.awardNum.text), 0, this.awardName.text, this.itemId, false);
			}
			if (this.dataItem.type == 6)
			{
				int buildingLevel2 = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.Headquarters).buildingData.buildingLevel;
				DicBattleUnit dicBattleUnitByID2 = LocalConfigManager.Instance.GetDicBattleUnitByID(this.dataItem.num, buildingLevel2 / 2);
				ArmyData.Instance.SetBattleUnitModelJustProduced(dicBattleUnitByID2, this.aNum, null);
			}
			// Marks both this tile's record and the matching day in the shared sevenSignData, then
			// notifies under "btnActivitySignIn_sevenDay" so other views can refresh.
			this.itemdata.isReward = true;
			foreach (Activity_Create_List_Res.Day_Info current in GameDataManager.Instance.activityData.sevenSignData)
			{
				if (current.day == this.currDay)
				{
					current.isReward = true;
					ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[]
					{
						"btnActivitySignIn_sevenDay"
					});
					break;
				}
			}
		}
		);
	}

	private void normalqiandao()
	{
		// Passes 1 where buqiandao passes 2. On code 10000 it shows the reward and then refreshes
		// battle buffs; no radar is shown on this path.
		NetSender.Instance.Daily_Sign_Reward_Req(1, delegate(Packet p)
		{
			Daily_Sign_Reward_Res daily_Sign_Reward_Res = p.data as Daily_Sign_Reward_Res;
			if (daily_Sign_Reward_Res.errorCode == 10000)
			{
				if (daily_Sign_Reward_Res.partId != 0)
				{
					DicParts dicPartsByLv = LocalConfigManager.Instance.getDicPartsByLv(daily_Sign_Reward_Res.partId, daily_Sign_Reward_Res.partLevel);
					signResult.Instance.show(GUIGetRewardAnimation.ItemType.SignType, dicPartsByLv.icon + string.Empty, 0, -1, LocalConfigManager.Instance.GetWordByID(dicPartsByLv.nameIndex), this.itemId, false);
				}
				else
				{
					signResult.Instance.show(GUIGetRewardAnimation.ItemType.SignType, this.awardIcon.spriteName, int.Parse(this.awardNum.text), 0, this.awardName.text, this.itemId, false);
				}
				this.getBattleBuff();
			}
		}
		);
	}

	private void buqiandao()
	{
		string title = LocalConfigManager.Instance.GetScriptWordByID(80000066, "补签");
		string content = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000901, "您确定要花费{0}蓝钻进行补签吗？"), this.mBuqianCost);
		// The request is sent only from the confirm's OK callback; on success the spent cost is
		// reported to DoCountPlayerResource as a negative value.
		Action okCallBack = delegate
		{
			NetSender.Instance.Daily_Sign_Reward_Req(2, delegate(Packet p)
			{
				Daily_Sign_Reward_Res daily_Sign_Reward_Res = p.data as Daily_Sign_Reward_Res;
				if (daily_Sign_Reward_Res.errorCode == 10000)
				{
					ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -1 * this.mBuqianCost, LocalConfigManager.Instance.GetScriptWordByID(80000338, "每日签到领取"));
					if (daily_Sign_Reward_Res.partId != 0)
					{
						DicParts dicPartsByLv = LocalConfigManager.Instance.getDicPartsByLv(daily_Sign_Reward_Res.partId, daily_Sign_Reward_Res.partLevel);
						signResult.Instance.show(GUIGetRewardAnimation.ItemType.SignType, dicPartsByLv.icon + string.Empty, 0, -1, LocalConfigManager.Instance.GetWordByID(dicPartsByLv.nameIndex), this.itemId, false);
					}
					else
					{
						signResult.Instance.show(GUIGetRewardAnimation.ItemType.SignType, this.awardIcon.spriteName, int.Parse(this.awardNum.text), 0, this.awardName.text, this.itemId, false);
					}
					this.getBattleBuff();
				}
			}
			);
		};
		Action cancelCallBack = null;
		int cost = this.mBuqianCost;
		GUIConfirm.Confirm(title, content, okCallBack, cancelCallBack, cost, null, GUIConfirm.moneyType.None);
	}

	/// <summary>
	/// Fetches the buff list and notifies PlayerBuffChange only when the call succeeds and at least
	/// one buff is returned.
	/// </summary>
	public void getBattleBuff()
	{
		NetSender.Instance.Battle_Buff_List(delegate(Packet p)
		{
			Battle_Buff_List_Res battle_Buff_List_Res = p.data as Battle_Buff_List_Res;
			if (battle_Buff_List_Res.errorCode == 10000 && battle_Buff_List_Res.buff.Count > 0)
			{
				ObserverManager.Instance.Notify(ObserverManager.EType.PlayerBuffChange, new object[0]);
			}
		}
		);
	}

	/// <summary>
	/// num is looked up as a mall entry. effectTime 6, 24 or 168 picks a matching time sprite, and
	/// any other value keeps Icon_3hour; effectValue 20, 50 or 100 picks BUFF02 to BUFF04, and
	/// anything else keeps BUFF01.
	/// </summary>
	private void SetUpBuffIcon(DicActivityItem Itemdata)
	{
		bool flag = false;
		if (Itemdata.num > 0)
		{
			DicItemMall dicItemMall = LocalConfigManager.Instance.GetDicItemMall(Itemdata.num);
			if (dicItemMall != null)
			{
				string text = "Icon_3hour";
				if (dicItemMall.effectTime == 6)
				{
					text = "Icon_6hour";
				}
				else if (dicItemMall.effectTime == 24)
				{
					text = "Icon_1day";
				}
				else if (dicItemMall.effectTime == 168)
				{
					text = "Icon_7day";
				}
				UIUtil.SetChildSpriteInSafe(base.transform, "Sprite_Time", text);
				text = "Icon_BUFF01";
				if (dicItemMall.effectValue == 20)
				{
					text = "Icon_BUFF02";
				}
				else if (dicItemMall.effectValue == 50)
				{
					text = "Icon_BUFF03";
				}
				else if (dicItemMall.effectValue == 100)
				{
					text = "Icon_BUFF04";
				}
				UIUtil.SetChildSpriteInSafe(base.transform, "Sprite_Percent", text);
				flag = true;
			}
		}
		// With num 0 or less, or no mall entry, both buff children are hidden instead.
		if (!flag)
		{
			UIUtil.ActiveChildInSafe(base.transform, "Sprite_Time", false);
			UIUtil.ActiveChildInSafe(base.transform, "Sprite_Percent", false);
		}
	}

	/// <summary>
	/// Clears the listener and data references; the click binding on the old listener object is not
	/// removed here.
	/// </summary>
	public void dispose()
	{
		this.listener = null;
		this.mdata = null;
	}
}
