/*
 * Keeps the client's activity state from server replies and works out which activities are visible
 * and which have unclaimed rewards. Server replies fill the fields. The can-reward checks read
 * those fields and also showActivityList, the ids of the activities being shown, which
 * dealwithChargeActivity prunes as activities end. UpdateStengthTimer runs a timer whose body runs
 * about once a second. It advances the local clock currentMillionSec, counts down limit timers,
 * and toggles the strength, boss-war and PVP flags, notifying observers when they change.
 * storeNotifyMessage queues broadcast entries that broadcastInfo formats into text, and
 * PacketHandled runs a separate online countdown.
 */
using System;
using System.Collections.Generic;
using rennotia;
using CodeStage.AntiCheat.ObscuredTypes;
public class ActivityData : GameData {
	/// <summary>
	/// Ids of the activities being shown. Most can-reward checks return false unless their id is
	/// here, and removeActivityListItem deletes every copy of an id.
	/// </summary>
	public List<int> showActivityList = new List<int> ();
	public class lastBuyMallItem
	{
		public int roleId;
		public string orderNum;
		public Insource_Item_list_Res.Item_Mes data;
	}
	public lastBuyMallItem buyMalldata =  new lastBuyMallItem();
	/// <summary>
	/// Broadcast entries. storeNotifyMessage inserts some at index 0 and appends the rest.
	/// </summary>
	public List<broadData> broadCastList = new List<broadData>();
	public Activity_Online_List_Res currentOnlineRes;
	/// <summary>
	/// Seconds left on the online countdown. It is set from the server reply, then updated by
	/// onlinTimer, and set to 0 when that timer finishes.
	/// </summary>
	public int OnlineLeftime;
	/// <summary>
	/// Invoked by PacketHandled after each successful online-list reply, before the countdown timer
	/// is started.
	/// </summary>
	public EventDelegate.Callback OnlineHandled;
	private TimeManager.Timer onlinTimer;
	public enum freshType
	{
		daySignData = 0,
		sevenSignData,
		copySignData,
		buildLevelData,
		activeSignData
	}
	//点击活动按钮请求
	public void ActivityOnlineReq()
	{

	}
	//登录
	public Daily_Sign_List_Res daySignData;
	public List<Activity_Create_List_Res.Day_Info> sevenSignData;
	public Activity_Login_Info_Res loginCountData;
	public List<Activity_Copy_List_Res.Copy_Info> copySignData;
	/// <summary>
	/// Compared with currentMillionSec in IsRemoveLimitCopy, so it uses the same millisecond scale.
	/// </summary>
	public long copySignEndTime;
	public List<Activity_Building_List_Res.Building_Info> buildLevelData;
	public Activity_Active_List_Res activeSignData;
	public Investment_Info_Res currentInvestInfo;
	//活动限时
	public Activity_Limited_Res currentActivityLimitData;
	public bool isHaveShowDailySign = false;
	/// <summary>
	/// Requests limited-activity data. A reply with errorCode 10000 is stored, triggers the
	/// BtnSuperUnite status notification and then calls successCallback. Any other reply only calls
	/// failCallback. Either callback may be null.
	/// </summary>
	public void GetActivityLimitsDataFromServer(Action successCallback = null,Action  failCallback = null)
	{
		NetSender.Instance.Activity_Limited_Res ((Packet p) => {
			Activity_Limited_Res res = p.data as Activity_Limited_Res;
			if (res.errorCode == 10000) {
				currentActivityLimitData = res;
				ObserverManager.Instance.Notify (ObserverManager.EType.RefreshActivityStatus, "BtnSuperUnite");
				if(successCallback != null)
				{
					successCallback ();
				}
			} else {
				if(failCallback != null)
				{
					failCallback();
				}
			}
		});
	}
	/// <summary>
	/// True while limited data exists and limitTime is positive. The strength timer lowers
	/// limitTime by 1000 each second and clamps it at 0, which makes this false.
	/// </summary>
	public bool IsHaveActivityLimit()
	{
		bool result = false;
		if (currentActivityLimitData != null && currentActivityLimitData.limitTime > 0) {
			result =  true;
		}
		return result;
	}
	/// <summary>
	/// True if any score tier has been reached and not claimed. For example, a score of 120 with an
	/// unclaimed tier at 100 gives true.
	/// </summary>
	public bool IsHaveActivityLimitReward()
	{
		bool result = false;
		if (currentActivityLimitData != null && currentActivityLimitData.limitTime > 0) {
			foreach (var item in currentActivityLimitData.scoreRewardInfo) {
				if(currentActivityLimitData.score >= item.score && !item.isReward)
				{
					result=  true;
				}
			}
		}
		return result;
	}
	public Activity_Strength_Info_Res currStrenthdata;
	/// <summary>
	/// Walks backwards so that RemoveAt never shifts an index that has not been visited yet, which
	/// lets every duplicate of the id be removed.
	/// </summary>
	public void removeActivityListItem(int item)
	{
		for (int  j= showActivityList.Count-1; j >= 0; j--) 
		{
			if(showActivityList[j] == item)
			{
				showActivityList.RemoveAt(j);
			}
		}
	}
	/// <summary>
	/// Compares the local calendar date of sec with the date of the server's systemTime. Expects
	/// currStrenthdata to be set.
	/// </summary>
	public bool IsContinueActivityOutData(long sec)
	{
		bool result = false;
		// Each value is multiplied by 10000 ticks per millisecond and offset by a fixed tick count
		// before becoming a DateTime, so sec must use the same millisecond scale as systemTime.
		long ms  = currStrenthdata.systemTime*10000+ 621355968000000000;
		DateTime now = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(ms));
		long miao = sec*10000 + 621355968000000000;
		DateTime time = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(miao));
		// Year, month and day are compared one at a time rather than as a whole date. A part
		// later than now's returns false, an earlier part returns true, and an equal part moves on.
		if(time.Year > now.Year)
		{
			return false;
		}
		if(time.Year < now.Year)
		{
			return true;
		}
		if(time.Month > now.Month)
		{
			return false;
		}
		if(time.Month < now.Month)
		{
			return true;
		}
		if(time.Day > now.Day)
		{
			return false;
		}
		return true;
	}
	/// <summary>
	/// ORs every reward check. Evaluation stops at the first true, so a later check runs only when
	/// all earlier ones were false.
	/// </summary>
	public bool isHaveUnsignActivity()
	{
		bool result =  false;
		if(isDailySignCanReward() || isSevenSignCanReward()|| isCopyCanReward()
		   || isBuildingLvCanReward()|| isActiveCanReward() 
		   || GameDataManager.Instance.vipData.isCanRewardCharge(VipData.chargeType.first)
		   || GameDataManager.Instance.vipData.isCanRewardCharge(VipData.chargeType.contin)
		   || GameDataManager.Instance.vipData.isCanRewardCharge(VipData.chargeType.count)
		   || GameDataManager.Instance.vipData.isCanRewardCharge(VipData.chargeType.firstLimit)
		   || GameDataManager.Instance.vipData.isCanRewardCharge(VipData.chargeType.countLimit)
		   || GameDataManager.Instance.vipData.isCanRewardConsume()
		   || isInvestCanReward()
		   || isStrengthCanReward()
		   || isHaveSlotActivity()
		   || isHaveDailyActivity()
		   || isHaveLoginCount())
		{
			result = true;
		}
		return result;
	}
	//每日登陆领奖
	public bool isHaveLoginCount()
	{
		if(loginCountData == null)
		{
			return false;
		}
		// Needs at least 14 logins and the server's isShow flag.
		if(loginCountData.loginCount >= 14 && loginCountData.isShow)
		{
			return true;
		}
		return false;
	}
	public class LastSlotItemData
	{
		public Slot_Info_Res CurrentSlotData;
		public DicSlot slotItem;
	}
	public LastSlotItemData CurrentSlotData;
	//老虎机
	public bool isHaveSlotActivity()
	{
		// Expects CurrentSlotData and its slotItem to be set whenever id 22 is shown. The activity
		// counts when its consume cost is no higher than the Headquarters resource amount.
		if(showActivityList.Contains(22))
		{
			if(CurrentSlotData.slotItem.consume <= PlayerData.Instance.GetResourceNum
			  (BuildingData.EBuildingFunctionType.Headquarters))
			{
				return true;
			}
		}
		return false;
	}
	public List<Sale_Item> dailyDiscountData;
	//每日折扣
	public bool isHaveDailyActivity()
	{
		// Missing or empty discount data gives false before the id check.
		if(dailyDiscountData == null || dailyDiscountData.Count == 0)
		{
			return false;
		}
		if(showActivityList.Contains(24))
		{
			foreach (var item in dailyDiscountData) 
			{
				if(item.buyNum < item.canBuyNum)
				{
					return true;
				}
			}
		}
		return false;
	}
	//投资计划
	public bool isInvestCanReward()
	{
		bool result =  false;
		if(!showActivityList.Contains(23))
		{
			return false;
		}
		if(currentInvestInfo != null)
		{
			foreach (var item in currentInvestInfo.buyReward) {
				if(item.isCanReward && !item.isReward)
				{
					return true;
				}
			}
			foreach (var item in currentInvestInfo.allReward) {
				if(item.isCanReward && !item.isReward)
				{
					return true;
				}
			}
		}
		return result;
	}
	public int FirstLimitLeftTime;
	/// <summary>
	/// Reads the flag that the strength timer keeps current, gated on id 21 being shown.
	/// </summary>
	public bool isStrengthCanReward()
	{
		if(!showActivityList.Contains(21))
		{
			return false;
		}
		return isHaveStrenthReward;
	}
	//每日登录判断
	public bool isDailySignCanReward()
	{
		bool result =  false;
		if(!showActivityList.Contains(4))
		{
			return result;
		}
		// For example, signType 1 with signNum 3 and seven awards gives true. Once signNum reaches
		// the award count, the result is false.
		if(daySignData != null && daySignData.signType == 1 && daySignData.signNum < daySignData.awardList.Count)
		{
			result = true;
		}
		return result;
	}
	//七日登陆判断
	public bool isSevenSignCanReward()
	{
		bool result =  false;
		if(sevenSignData == null)
		{
			return false;
		}
		if(!showActivityList.Contains(2))
		{
			return result;
		}
		foreach (var item in sevenSignData) 
		{
			if(item.isCanReward && !item.isReward)
			{
				result = true;
				break;
			}
		}
		return result;
	}
	//副本活动判断
	public bool isCopyCanReward()
	{
		bool result = false;
		if(copySignData == null)
		{
			return false;
		}
		if(!showActivityList.Contains(11))
		{
			return result;
		}
		foreach (var item in copySignData) 
		{
			if(item.type == 1)
			{
				result = true;
				break;
			}
		}
		return result;
	}
	//建筑活动判断
	public bool isBuildingLvCanReward()
	{
		bool result = false;
		if(buildLevelData == null)
		{
			return false;
		}
		if(!showActivityList.Contains(10))
		{
			return result;
		}
		foreach (var item in buildLevelData) 
		{
			if(item.type == Activity_Type_Enum.NO_REWARD)
			{
				result = true;
				break;
			}
		}
		return result;
	}
	//活跃活动判断
	public bool isActiveCanReward()
	{
		bool result = false;
		int num = 0;
		if(activeSignData == null)
		{
			return false;
		}
		if(!showActivityList.Contains(5))
		{
			return result;
		}
		for(int i = 0;i < activeSignData.tasks.Count;++i)
		{
			// Config rows are 1-based, so task i reads row i+1. For example, finished tasks worth
			// 10 and 20 give num 30, which unlocks an unclaimed tier needing 30.
			int numAdd = LocalConfigManager.Instance.getDicActivityActiveItem(i+1).rewardActive;
			if(activeSignData.tasks[i].isFinish)
			{
				num += numAdd;
			}
		}
		for(int i = 0;i < activeSignData.rewards.Count;++i)
		{
			if(activeSignData.rewards[i].isReward == false
			   &&num >= LocalConfigManager.Instance.getDicActivityActiverewardItem(i+1).needActive)
			{
				result = true;
				break;
			}
		}
		return result;
	}
	/// <summary>
	/// Takes the template for bd.typeId and fills it with the fields storeNotifyMessage saved for
	/// that type. A typeId not listed here yields an empty string, and 9999 uses the name as the
	/// whole text.
	/// </summary>
	public string broadcastInfo(broadData bd)
	{
		string result = string.Empty;
		if(bd.typeId == 2)//获取装备
		{
			// Type 2 colors both ItemName and tableId through getinfoBy(2, ...). Type 1 below
			// passes tableId as plain text.
			result = string.Format(LocalConfigManager.Instance.GetDicBroadCastByThid(bd.typeId),bd.name,getinfoBy(2,bd.ItemName),getinfoBy(bd.typeId,bd.tableId));
		}else if(bd.typeId ==1)//获取道具
		{
			result =string.Format(LocalConfigManager.Instance.GetDicBroadCastByThid(bd.typeId),bd.name,getinfoBy(bd.typeId,bd.ItemName),bd.tableId);
		}else if(bd.typeId == 3 || bd.typeId == 4) //升级装备
		{
			result = string.Format(LocalConfigManager.Instance.GetDicBroadCastByThid(bd.typeId),bd.name,getinfoBy(2,bd.tableId));
		}else if(bd.typeId == 5 //击败关卡BOSS
		         || bd.typeId == 6 //首次抽到SSR卡牌
		         || bd.typeId == 11//获得高品质商城物品
		         || bd.typeId == 14 //转盘抽中非转盘机会
		         || bd.typeId == 15 //13.商城获得非商城物品
		         || bd.typeId == 16//14.竞技场最高排名
		         || bd.typeId == 17//15.符石副本等级
		         || bd.typeId == 18//16.符石副本最高战力
		         || bd.typeId == 22 //20.任意活动棋获得非活动格子
		         || bd.typeId == 23)//21.惊喜棋获得惊喜格子
		{
			result = string.Format(LocalConfigManager.Instance.GetDicBroadCastByThid(bd.typeId),bd.name);
		}else if(bd.typeId == 7//抽到宝箱类商城物品
		         || bd.typeId == 8 //抽到符石商城物品
		         || bd.typeId == 9 // //抽到英雄精华商城物品
		         || bd.typeId == 10)// 抽到经验商城物品
		{
			result = string.Format(LocalConfigManager.Instance.GetDicBroadCastByThid(bd.typeId),bd.name,bd.tableId);
		}else if(bd.typeId == 12 //转盘抽中品质物品ItemName
		         ||bd.typeId == 13)//转盘抽中特殊物品ItemName
		{

			result = string.Format(LocalConfigManager.Instance.GetDicBroadCastByThid(bd.typeId),bd.name,getinfoBy(2,bd.ItemName),getinfoBy(2,bd.tableId));
		}else if(bd.typeId == 19 || bd.typeId ==20 || bd.typeId == 21 || bd.typeId==24)
		{
			result = LocalConfigManager.Instance.GetDicBroadCastByThid(bd.typeId);
		}else if(bd.typeId == 9999)
		{
			result = bd.name;
		}
		return result;
	}
	/// <summary>
	/// Parses tableId as an item id. Type 1 gives the item's plain word, and type 2 wraps it in the
	/// rarity color with a closing [-] tag. Any other type gives an empty string. int.Parse throws
	/// on a non-numeric id.
	/// </summary>
	private string getinfoBy(int type,string tableId)
	{
		string result = string.Empty;
		switch (type)
		{
			case 1:
				DicItem dItem1 = LocalConfigManager.Instance.GetDicItem(int.Parse(tableId));
				result = LocalConfigManager.Instance.GetWordByID(dItem1.itemIndex);
			break;
			case 2:
				DicItem dItem2 = LocalConfigManager.Instance.GetDicItem(int.Parse(tableId));
				result = PartsData.GetItemNameEncodeColor(dItem2.rare)+LocalConfigManager.Instance.GetWordByID(dItem2.itemIndex)+"[-]";
			break;
			default:
				break;
		}
		return result;
	}
	public class broadData
	{
		public int typeId;
		public string name = string.Empty;
		public string tableId = string.Empty;
		public string  ItemName = string.Empty;
	}
	public void storeNotifyMessage(Notify_Message_Send res)
	{
		if(res == null){return;}
		// Type 21 also requests fresh strength info, with no callback.
		if(res.type == 21)
		{
			NetSender.Instance.Activity_strength_info(null);
		}
		broadData bd = new broadData();
		bd.typeId = res.type;
		// Types 19, 20, 21 and 24 carry no name, and broadcastInfo shows their template alone.
		if(bd.typeId != 19 && bd.typeId != 20 && bd.typeId !=21 && bd.typeId != 24)
		{
			bd.name = res.param[0];
		}
		// For types 1, 2, 12 and 13, param[1] is the item name and param[2] is the table id. For
		// every other type, param[1] is the table id. Missing params leave the fields empty.
		if(bd.typeId == 1 || bd.typeId == 2 || bd.typeId == 12 || bd.typeId == 13)
		{
			if(res.param.Count > 1)
			{
				bd.ItemName = res.param[1];
			}
			if(res.param.Count > 2)
			{
				bd.tableId = res.param[2];
			}
		}else
		{
			if(res.param.Count > 1)
			{
				bd.tableId = res.param[1];
			}
		}
		if(broadCastList.Count >50)
		{
			for (int i = 10; i < broadCastList.Count; i++) {
				broadCastList.RemoveAt(i);
			}
		}
		// && binds tighter than ||, so the own-name test is a single alternative. Types 16 to 21
		// and 9999 go to index 0 whatever their params hold.
		if(res.param != null && res.param.Count >0 && res.param[0] == PlayerData.Instance.playerRoleBase.name || res.type == 16 || res.type ==17
		   || res.type ==18 || res.type == 19 || res.type == 20 || res.type ==21 || res.type == 9999)
		{
			broadCastList.Insert(0,bd);
		}else
		{
			broadCastList.Add(bd);
		}
		// Opens the broadcast window only if it is not already open.
		GUIBroadCast bw =GUIManager.Instance.GetWindow<GUIBroadCast>();
		if(bw == null)
		{
			GUIManager.Instance.ShowWindowAsync<GUIBroadCast>();
		}

	}
	//累计时间
	public long currentMillionSec = long.MinValue;
	List<DicCarnivalTask> AllCarnivalList = new List<DicCarnivalTask>();
	public List<string> AllCarnivalTitle = new List<string>();
	/// <summary>
	/// Remaining-time mark for the strength tick. The tick body runs only when remaining time falls
	/// to or below it, and then the mark is set one second lower. float.MaxValue makes the first
	/// tick run.
	/// </summary>
	private float ticker = float.MaxValue;
	public void PacketHandled(Packet p)
	{
		Activity_Online_List_Res res = (Activity_Online_List_Res)p.data;
		if(res.errorCode == 10000)
		{
			currentOnlineRes = res;
			// The server sends milliseconds, and these lines convert them to seconds before the
			// countdown uses them.
			currentOnlineRes.limitTime = currentOnlineRes.limitTime/1000;
			currentOnlineRes.allTime = currentOnlineRes.allTime/1000;
			OnlineLeftime = (int)res.limitTime;
			if(OnlineHandled != null)
			{
				OnlineHandled();
			}
			// The countdown starts only when more than 1 second remains. An existing timer is
			// reset and given the new duration instead of building another one.
			if (OnlineLeftime > 1)
			{
				if(onlinTimer != null)
				{
					onlinTimer.Reset();
					onlinTimer.continueTime = OnlineLeftime;
				}else{
					onlinTimer = new TimeManager.Timer(OnlineLeftime, (float rm, float ps, float dt) => {
						// Adds 1 to the truncated remaining time, so 4.3 seconds left shows as 5.
						OnlineLeftime = 1 + (int)rm;
						
					}, ()=>{
						OnlineLeftime = 0;
					});
				}
				TimeManager.Instance.StartTimer(onlinTimer);
			}
			
			
		}
	}
		/// <summary>
		/// Loads the carnival table lazily. If the table comes back empty, the load is retried on
		/// every call.
		/// </summary>
		public List<DicCarnivalTask> getAllCarnival()
		{
			if (AllCarnivalList.Count == 0) 
			{
				AllCarnivalList = LocalConfigManager.Instance.GetDicCarnivalTask();
			}
			return AllCarnivalList;
		}
		/// <summary>
		/// Relies on table order and skips a title equal to the one before it. For example, titles
		/// A, A, B, A yield A, B, A.
		/// </summary>
		public List<string> getAllCarnicalTitle()
		{
			List<string> allTitle = new List<string>();
			List<DicCarnivalTask> allTask = getAllCarnival();
			for (int i = 0; i < allTask.Count; i++) {
				if( i == 0 || allTask[i].indexDesc != allTask[i - 1].indexDesc)
				{
					allTitle.Add(allTask[i].indexDesc);
				}
			}
			return allTitle;
		}
	/// <summary>
	/// Matches on both day and indexID. It returns a new list, which is empty when nothing matches.
	/// </summary>
	public List<DicCarnivalTask> getCarnivalByDayAndTitle(int day ,int titleId)
	{
		List<DicCarnivalTask> dTaskList = new List<DicCarnivalTask>();
		List<DicCarnivalTask> allTask = getAllCarnival();
		foreach (var item in allTask) {
			if(item.day == day && item.indexID == titleId)
			{
				dTaskList.Add(item);
			}
		}
		return dTaskList;
	}
	//狂欢数据
	public Carnival_Info_Res carnivalSeverData;
	/// <summary>
	/// Rebuilds the strength timer from currStrenthdata, which must be set. The timer runs until
	/// the end of the server day and then requests new strength info.
	/// </summary>
	public void UpdateStengthTimer()
	{
		isHaveStrenthReward = false;
		currentMillionSec = currStrenthdata.systemTime;
		// The last 8 characters of dateStr are read as HH:mm:ss. For example, "13:45:30" gives
		// 49530 seconds into the day, leaving 36870 seconds for the timer.
		int passSec = gettimeBySec(currStrenthdata.dateStr.Substring(currStrenthdata.dateStr.Length-8, 8));
		float leftSec = 24*3600 - passSec;
		if(leftSec <= 0)
		{
			leftSec = 24*3600;
		}
		List<int> startTimeList = new List<int>();
		List<int> endTimeList = new List<int>();
		// The start and end lists run parallel to info, so index i in each refers to the same
		// window.
		foreach (var item in currStrenthdata.info) {
			startTimeList.Add(gettimeBySec(item.startTime));
			endTimeList.Add(gettimeBySec(item.endTime));
		}
		// Deprecates any running timer and resets ticker and isIniteStartTime, so
		// dealwithChargeActivity runs again on the first tick. Because strengthTimer is now null,
		// a new timer is always built below.
		StopTimer ();
		if (GameDataManager.Instance.vipData.firstTimeGift != null &&
		    currStrenthdata.systemTime > GameDataManager.Instance.vipData.firstTimeGift.startTime &&
		    currStrenthdata.systemTime < GameDataManager.Instance.vipData.firstTimeGift.endTime
		    ) {
			// Set only while systemTime is inside the gift window. For example, 90000 ms left
			// gives 90 seconds, which each tick then lowers by 1.
			FirstLimitLeftTime = (int)((GameDataManager.Instance.vipData.firstTimeGift.endTime - currStrenthdata.systemTime) / 1000);
		}
		if (strengthTimer == null) {
			ticker = float.MaxValue;
			strengthTimer = new TimeManager.Timer (leftSec, (float rm, float ps, float dt) => {
				leftSec = rm;
				if(rm <=ticker)
				{
					ticker = rm -1;
					bool isss =false;
					// Seconds since midnight of the server day. The comparisons below use it
					// against the strength windows, boss war and PVP times.
					float curSec = passSec+ps;
					// ps is elapsed seconds, so systemTime in milliseconds plus ps*1000 gives the
					// current server time.
					currentMillionSec = (long)(currStrenthdata.systemTime + ps*1000);
					FirstLimitLeftTime-=1;
					if(currentActivityLimitData != null && currentActivityLimitData.limitTime > 0)
					{
						currentActivityLimitData.limitTime = currentActivityLimitData.limitTime-1000;
						if(currentActivityLimitData.limitTime <=0)
						{
							currentActivityLimitData.limitTime = 0;
							ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, "BtnSuperUnite");
						}
					}
					// Takes the first window that contains curSec and is not yet claimed, and
					// records its index in strenthIndex.
					for (int i = 0; i < startTimeList.Count; i++) {
						if(curSec>=startTimeList[i]&&curSec<=endTimeList[i])
						{
							if(!currStrenthdata.info[i].isReward)
							{
								isss = true;
								strenthIndex = i;
								break;
							}
						}
					}
					// The two checks below notify only when the flag changes, not on every tick.
					if(!isHaveStrenthReward && isss)
					{
						isHaveStrenthReward = true;
						ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus,"btnActivity_strength");
					}
					if(isHaveStrenthReward && !isss)
					{
						isHaveStrenthReward = false;
						ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus,"btnActivity_strength");
					}
					// Boss war starts when curSec is strictly inside its window. Once started, it
					// ends when curSec reaches the end or falls before the start, and
					// BossWarLeftTime is refreshed every tick.
					if(!BossWarData.Instance.isStartBossWar)
					{
						if(curSec > BossWarData.Instance.BossWarStartTimeSec
						   &&curSec < BossWarData.Instance.BossWarEndTimeSec)
						{
							BossWarData.Instance.isStartBossWar = true;
							BossWarData.Instance.BossWarLeftTime = (int)(BossWarData.Instance.BossWarEndTimeSec - curSec);
							ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus,"BossWarActivity");
						}
					}else
					{
						BossWarData.Instance.BossWarLeftTime = (int)(BossWarData.Instance.BossWarEndTimeSec - curSec);
						if(curSec >= BossWarData.Instance.BossWarEndTimeSec || curSec < BossWarData.Instance.BossWarStartTimeSec)
						{
							BossWarData.Instance.isStartBossWar = false;
							ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus,"BossWarActivity");
						}
					}
					if(!PVPRuntimeData.Instance.isStartPvpRuntime)
					{
						if(PVPRuntimeData.Instance.IsTimeToStartPvpRuntime(curSec))
						{
							PVPRuntimeData.Instance.isStartPvpRuntime = true;
							ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus,"PvpRuntimeActivity");
						}
					}else
					{
						if(!PVPRuntimeData.Instance.IsTimeToStartPvpRuntime(curSec))
						{
							PVPRuntimeData.Instance.isStartPvpRuntime = false;
							ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus,"PvpRuntimeActivity");
						}
					}
					// With the default isfresh, this does its work only on the first tick after
					// each rebuild.
					dealwithChargeActivity();
				}
			}, ()=>{
				// Fires at the end of the server day. It clears the timer and asks the server for
				// new strength info.
				StopTimer();
				NetSender.Instance.Activity_strength_info(null);
			});
		}

		TimeManager.Instance.StartTimer (strengthTimer);
	}
	bool isIniteStartTime = false;
	/// <summary>
	/// Removes ids from showActivityList for activities that are finished or have lapsed. With
	/// isfresh true, it runs once until StopTimer clears isIniteStartTime. With false, it always
	/// runs.
	/// </summary>
	public void dealwithChargeActivity(bool isfresh = true)
	{
		if(isfresh)
		{
			if (isIniteStartTime)
			{
				return;
			}else
			{
				isIniteStartTime = true;
			}
		}
		if(IsRemoveSevenLogin())
		{
			GameDataManager.Instance.activityData.removeActivityListItem(2);
		}
		if(IsRemoveLoginCount())
		{
			GameDataManager.Instance.activityData.removeActivityListItem(26);
		}
		if(IsRemoveFirstCharge())
		{
			GameDataManager.Instance.activityData.removeActivityListItem(1);
		}
		// Id 20 is removed while id 1 is still shown, so ids 1 and 20 are never both left in the
		// list after this runs.
		if(GameDataManager.Instance.activityData.showActivityList.Contains(1) || IsRemoveLimitFirstCharge())
		{
			GameDataManager.Instance.activityData.removeActivityListItem(20);
		}
		if(IsRemoveContinueActivity())
		{
			GameDataManager.Instance.activityData.removeActivityListItem(3);
		}
		// Id 7 is removed only when the player's list matches the gift list in length and every
		// entry is gifted.
		if (GameDataManager.Instance.vipData.playerGift_account != null
		    &&GameDataManager.Instance.vipData.playerGift_account.Count == GameDataManager.Instance.vipData.accumulGift.Count) 
		{
			bool isReward = true;
			foreach (var item in GameDataManager.Instance.vipData.playerGift_account) {
				if(!item.isGifted)
				{
					isReward = false;
				}
			}
			if(isReward)
			{
				GameDataManager.Instance.activityData.removeActivityListItem(7);
			}
		}
		if(IsRemoveLimitCount())
		{
			GameDataManager.Instance.activityData.removeActivityListItem(6);
		}
		if(IsRemoveTotalConsume())
		{
			GameDataManager.Instance.activityData.removeActivityListItem(13);
		}
		if(IsRemoveLimitCopy())
		{
			GameDataManager.Instance.activityData.removeActivityListItem(11);
		}
	}
	/// <summary>
	/// Expects sevenSignData to be set. An empty list counts as all claimed.
	/// </summary>
	bool IsRemoveSevenLogin()
	{
		bool isHaveAllReward= true;
		foreach (var item in sevenSignData) {
			if(!item.isReward)
			{
				isHaveAllReward = false;
				break;
			}
		}
		return isHaveAllReward;
	}
	/// <summary>
	/// An id that is already absent counts as removable.
	/// </summary>
	public bool IsRemoveFirstCharge()
	{
		bool canRemove = false;
		if(!GameDataManager.Instance.activityData.showActivityList.Contains(1))
		{
			return true;
		}
		if(GameDataManager.Instance.vipData.playerGift_first != null && 
		   GameDataManager.Instance.vipData.playerGift_first.Count >0 && 
		   GameDataManager.Instance.vipData.playerGift_first[0].isGifted)
		{
			canRemove = true;
		}
		return canRemove;
	}
	/// <summary>
	/// The activity is kept only while it is shown and its end time is still ahead. Because
	/// currentMillionSec starts at long.MinValue, any end time counts as ahead before the timer
	/// first ticks.
	/// </summary>
	bool IsRemoveLoginCount()
	{
		bool isRemove = true;
		if(loginCountData == null)
		{
			return isRemove;
		}
		if(loginCountData.isShow && loginCountData.end > currentMillionSec)
		{
			return false;
		}
		return isRemove;
	}
	/// <summary>
	/// The activity is removable when there are no consume gifts. Otherwise, an unclaimed entry in
	/// a full-length player list, or a first gift whose endTime is still ahead, keeps it.
	/// </summary>
	bool IsRemoveTotalConsume()
	{
		bool isRemove = true;
		if(GameDataManager.Instance.vipData.consumeGift == null || GameDataManager.Instance.vipData.consumeGift.Count == 0)
		{
			return isRemove;
		}
		if(GameDataManager.Instance.vipData.playerGift_consume!= null && GameDataManager.Instance.vipData.playerGift_consume.Count == GameDataManager.Instance.vipData.consumeGift.Count)
		{
			foreach (var item in GameDataManager.Instance.vipData.playerGift_consume) {
				if(!item.isGifted)
				{
					isRemove = false;
				}
			}
		}

		if(GameDataManager.Instance.vipData.consumeGift != null && GameDataManager.Instance.vipData.consumeGift.Count >0 && GameDataManager.Instance.vipData.consumeGift[0].endTime > currentMillionSec)
		{
			isRemove = false;
		}
		return isRemove;
	}
	/// <summary>
	/// The activity is kept while copySignEndTime is ahead or any copy entry has type 1. Expects
	/// copySignData to be set.
	/// </summary>
	bool IsRemoveLimitCopy()
	{
		bool isRemove = true;

		if(copySignEndTime > currentMillionSec)
		{
			isRemove = false;
		}
		if(copySignData.Count >0)
		{
			foreach (var item in copySignData) {
				if(item.type ==1)
				{
					isRemove = false;
				}
			}
		}
		return isRemove;
	}
	/// <summary>
	/// Below 5 seconds left it is removable at once. Otherwise it is removable when the
	/// bought-diamond count equals the mall's diamond count.
	/// </summary>
	public bool IsRemoveLimitFirstCharge()
	{
		if(FirstLimitLeftTime < 5)
		{
			return true;
		}
		bool isRemove = false;
		if(GameDataManager.Instance.mMalldata.MallDiamondList != null && 
		   GameDataManager.Instance.mMalldata.HaveBuyDiamondList != null
		   && GameDataManager.Instance.mMalldata.HaveBuyDiamondList.diamondChargeList != null
		   && GameDataManager.Instance.mMalldata.MallDiamondList.Count == 
		   GameDataManager.Instance.mMalldata.HaveBuyDiamondList.diamondChargeList.Count)
		{
			isRemove = true;
		}
		return isRemove;
	}
	/// <summary>
	/// True if all gifts are claimed, or if there is no unclaimed entry in a partial list and the
	/// last gift has ended. With no gifts at all, the result is true.
	/// </summary>
	public bool IsRemoveLimitCount()
	{
		bool isRemove = true;
		bool isSuppose = false;
		bool isHaveReset = false;
		if(GameDataManager.Instance.vipData.accumulTimeGift != null && 
		    GameDataManager.Instance.vipData.accumulTimeGift.Count > 0)
		{
			if(GameDataManager.Instance.vipData.playerGift_accountLimit!= null)
			{
				if(GameDataManager.Instance.vipData.playerGift_accountLimit.Count == 
				   GameDataManager.Instance.vipData.accumulTimeGift.Count)
				{
					bool isReward = true;
					foreach (var item in GameDataManager.Instance.vipData.playerGift_accountLimit) {
						if(!item.isGifted)
						{
							isReward = false;
						}
					}
					isSuppose = isReward;
				}else
				{
					foreach (var item in GameDataManager.Instance.vipData.playerGift_accountLimit) {
						if(!item.isGifted)
						{
							isHaveReset = true;
						}
					}
				}
			}
			if(currentMillionSec < GameDataManager.Instance.vipData.accumulTimeGift[GameDataManager.Instance.vipData.accumulTimeGift.Count-1].endTime)
			{
				isRemove = false;
			}
		}
		// For example, with 3 gifts and a 3-entry list holding one unclaimed entry, the result is
		// true only after the last endTime. A 2-entry list with one unclaimed entry always gives
		// false.
		if(isSuppose || (!isHaveReset  && isRemove))
		{
			return true;
		}
		return false;
	}
	/// <summary>
	/// Follows the same rule as IsRemoveLimitCount, applied to the continue-charge gifts.
	/// </summary>
	public bool IsRemoveContinueActivity()
	{
		bool isRemove = true;
		bool isSuppose = false;
		bool isHaveReset = false;
		if(GameDataManager.Instance.vipData.continueGift != null && 
		   GameDataManager.Instance.vipData.continueGift.Count >0)
		{
			if(GameDataManager.Instance.vipData.playerGift_continue!= null)
			{
				if(GameDataManager.Instance.vipData.playerGift_continue.Count == 
				   GameDataManager.Instance.vipData.continueGift.Count)
				{
					bool isReward = true;
					foreach (var item in GameDataManager.Instance.vipData.playerGift_continue) {
						if(!item.isGifted)
						{
							isReward = false;
						}
					}
					isSuppose = isReward;
				}else
				{
					foreach (var item in GameDataManager.Instance.vipData.playerGift_continue) {
						if(!item.isGifted)
						{
							isHaveReset = true;
						}
					}
				}
			}
			if(GameDataManager.Instance.vipData.continueGift[GameDataManager.Instance.vipData.continueGift.Count-1].endTime > currentMillionSec)
			{
				isRemove = false;
			}
		}
		if(isSuppose ||(!isHaveReset && isRemove))
		{
			return true;
		}
		return false;
	}
	/// <summary>
	/// Set by the strength timer tick. strenthIndex is the open, unclaimed window that was found
	/// last.
	/// </summary>
	public bool isHaveStrenthReward = false;
	public int strenthIndex = 0;
	/// <summary>
	/// Reads fixed positions HH:mm:ss, so "08:05:09" gives 29109. Shorter or non-numeric input
	/// throws.
	/// </summary>
	int gettimeBySec(string timeString)
	{
		int hour = int.Parse(timeString.Substring(0, 2));
		int min = int.Parse (timeString.Substring(3, 2));
		int sec = int.Parse(timeString.Substring(6, 2));
		return (hour*3600 + min*60 + sec);
	}
	public TimeManager.Timer strengthTimer;
	/// <summary>
	/// Marks the running timer deprecated, drops the reference and resets the tick state.
	/// </summary>
	private void StopTimer()
	{
		ticker = float.MaxValue;
		isIniteStartTime = false;
		if (strengthTimer != null) {
			strengthTimer.isDeprecated = true;
			strengthTimer = null;
		}
	}
}
