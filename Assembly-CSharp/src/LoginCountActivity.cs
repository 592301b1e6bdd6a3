/*
 * Shows the cumulative-login activity panel. InitialInfo asks the server for the activity state
 * and, on success, stores the reply in curretLoginInfo, which InitialViewInfo and IntialGrid then
 * both read. InitialViewInfo fills in the login count, starts a countdown to the activity end and
 * binds the claim button. IntialGrid turns the reply's JSON reward string into grid cells and into
 * rewardList, which the claim handler later passes to the reward animation. The countdown timer is
 * shared by dealWithTImer, OnTickDone and OnDestroy, and is created only while the field is null.
 */
using System;
using System.Collections.Generic;
using MiniJSON;
using UnityEngine;
using Object = UnityEngine.Object;

public class LoginCountActivity : MonoBehaviour
{
	public UILabel loginTips;
	public UILabel leftTimeLabel;

	public UIEventListener Btn_GetReward;

	public GameObject prefabItem;
	public UIGrid gird;

	/// <summary>
	/// Last successful reply from Activity_Login_Info; it stays null until the first success, and
	/// both view builders read it.
	/// </summary>
	private rennotia.Activity_Login_Info_Res curretLoginInfo;

    private TimeManager.Timer timer;

	public class LogincountItemData
	{
		public rennotia.DicItem dicData;
		public int num;
	}

	/// <summary>
	/// Reward entries for the claim animation; IntialGrid clears and refills it on each successful
	/// info reply.
	/// </summary>
	private List<GUIGetRewardAnimation.dataprefab> rewardList = new List<GUIGetRewardAnimation.dataprefab>(); 

	void Awake()
	{
		// Blank the labels so nothing is shown until the server reply arrives.
		loginTips.text = string.Empty;
		leftTimeLabel.text = string.Empty;
	}

	void Start ()
	{

	}

	public void InitialInfo()
	{
		// The radar indicator stays up until the reply comes back; on a non-success error code it
		// is hidden and the panel is left as it was.
		GUIRadar.Instance.Show();
		NetSender.Instance.Activity_Login_Info(delegate(Packet p)
        {
		    var data = p.data as rennotia.Activity_Login_Info_Res;
		    GUIRadar.Instance.Hide();
		    if (data.errorCode == (int)rennotia.ErrorCode.SGAPP_CODE_SUCCESS)
		    {
		        curretLoginInfo = data;
		        InitialViewInfo();
		        // InitialViewInfo runs first so the labels and button are set even if the grid
		        // build fails part way.
		        IntialGrid();
		    }
		});
	}

	private void IntialGrid()
	{
		// Removes old cells and old reward entries so a repeated InitialInfo does not duplicate
		// them.
		HelpUtil.ClearChild(gird.transform);
	    rewardList.Clear();
		if (string.IsNullOrEmpty(curretLoginInfo.reward) == false)
		{
			// The reward string is a JSON array whose entries are arrays of the form [itemId,
			// count]; both values are read back through ToString and int.Parse.
			var rewardInfo = Json.Deserialize(curretLoginInfo.reward) as List<object>;

		    for (var index = 0; index < rewardInfo.Count; index++)
		    {
                // Null entries are skipped here and again when the grid cells are built.
                if (rewardInfo[index] == null) continue;
		        var item = rewardInfo[index] as List<object>;
                var dicInfo = LocalConfigManager.Instance.GetDicItem(int.Parse(item[0].ToString()));
                // Every non-null entry, including the first, goes into the animation list, with
                // its name and icon looked up from the local item config.
                rewardList.Add(addAllReward(int.Parse(item[1].ToString()), LocalConfigManager.Instance.GetWordByID(dicInfo.itemIndex), dicInfo.icon + string.Empty, dicInfo.itemId));
		    }
			// The first entry is dropped before the layout, so it appears in the claim animation
			// but gets no grid cell.
			rewardInfo.RemoveAt(0);
			// Reorders the entries so the grid takes them column by column. For example, 5
			// remaining entries give colculumCount = 3 and the order 0,3,1,4,2, so the two rows
			// hold 0,1,2 and 3,4.
			var colculumCount = Mathf.Ceil(rewardInfo.Count / 2.0f);
			var newRewardInfo = new List<object>();
			for (var i = 0; i < colculumCount; i++)
			{
				newRewardInfo.Add(rewardInfo[i]);
				if (rewardInfo.Count > i + colculumCount)
				{
					newRewardInfo.Add(rewardInfo[i + (int)colculumCount]);
				}
			}

			for (var i = 0; i < newRewardInfo.Count; i++)
			{
				if (newRewardInfo[i] == null)
					continue;
				// Each cell is parented to the grid with unit scale and zero local position;
				// gird.Reposition at the end does the actual layout.
				var eachItem = Object.Instantiate(prefabItem) as GameObject;
				eachItem.transform.parent = gird.transform;
				eachItem.transform.localScale = Vector3.one;
				eachItem.transform.localPosition = Vector3.zero;
				var itemInfo = newRewardInfo[i] as List<object>;
				var disItems = LocalConfigManager.Instance.GetDicItem(int.Parse(itemInfo[0].ToString()));
			    var sprite_iconbg = eachItem.GetComponent<UISprite>();
                // The cell's own sprite is the background, picked by the item's rarity; its
                // children "icon", "num" and "IsParts" must exist on the prefab.
                UIAtlasData.Instance.AssemBleAtlas(sprite_iconbg, PartsData.GetItemBGName(disItems.rare));
			    var sprite_icon = eachItem.transform.FindChild("icon").GetComponent<UISprite>();
				UIAtlasData.Instance.AssemBleAtlas(sprite_icon, disItems.icon);
				var label_num = eachItem.transform.FindChild("num").GetComponent<UILabel>();
				label_num.text = itemInfo[1].ToString();
                var isPartsFlag = eachItem.transform.FindChild("IsParts").gameObject;
                // The IsParts marker is shown only for ITEM_TYPE_PATCH items.
                isPartsFlag.SetActive(disItems.typeId == (int)rennotia.ItemType.ITEM_TYPE_PATCH);
				var listenr = eachItem.GetComponent<UIEventListener>();
				// Any click handler already on the instance is cleared before this cell's handler
				// is set.
				listenr.onClick = null;
				var itemData = new LogincountItemData();
				itemData.dicData = disItems;
				itemData.num = int.Parse(itemInfo[1].ToString());
				// The item data travels on the listener's parameter, and the click handler reads
				// it back when it runs.
				listenr.parameter = itemData;
				listenr.onClick = delegate (GameObject go)
				{
                    var iData = listenr.parameter as LogincountItemData;
					var dicData = iData.dicData;
					// Parts-building and patch items open the unit detail window by item id; every
					// other item opens the generic tip at the clicked cell's position with its
					// count.
					if (dicData != null && (dicData.typeId == (int)rennotia.ItemType.ITEM_TYPE_PARTS_BUILDING || dicData.typeId == (int)rennotia.ItemType.ITEM_TYPE_PATCH))//部件建筑判断
					{
						//嘉年华活动进入部件建筑详情
						GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(dicData.itemId);
					}
					else
					{
						GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, delegate(GUIClickItemShowTips gui)
						{
							gui.DisplaySpecialTipsItem(dicData, go.transform.position, iData.num);
						});
					}
				};
			}
			// Reposition runs once, after all cells are added.
			gird.Reposition();
		}
	}

	void InitialViewInfo()
	{
	    // Text id 80001402 is looked up with the given format as its fallback; {0} takes the login
	    // count.
	    loginTips.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001402, "已累计登录{0}天"), curretLoginInfo.loginCount);
        // Milliseconds left until the activity end, turned into whole seconds.
        var leftTime = (int)((curretLoginInfo.end - GameDataManager.Instance.activityData.currentMillionSec) / 1000);
        // The countdown starts only when time is left and no timer is running, so repeated
        // InitialInfo calls do not stack timers.
        if (leftTime > 0 && timer == null)
        {
            dealWithTImer(leftTime);
        }

	    // Below 14 logins the button sprite is tinted black, otherwise white. In either branch the
	    // click handler sends the same reward request.
	    if (curretLoginInfo.loginCount < 14)
	    {
            Btn_GetReward.GetComponent<UISprite>().color = Color.black;
            // Assigning onClick replaces any handler from an earlier InitialViewInfo call instead
            // of adding another.
            Btn_GetReward.onClick = delegate(GameObject go)
            {
                GUIRadar.Instance.Show();
                NetSender.Instance.Activity_Login_Reward(delegate(Packet p)
                {
                    GUIRadar.Instance.Hide();
                    var data = p.data as rennotia.Activity_Login_Reward_Res;
                    if (data.errorCode == (int)rennotia.ErrorCode.SGAPP_CODE_SUCCESS)
                    {

                        // The animation opens only if IntialGrid produced entries.
                        if (rewardList.Count > 0)
                        {
                            GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(rewardList);
                        }
                        // On success the activity is marked as not shown, observers are told to
                        // hide it and move to another activity, and the activity button is told to
                        // refresh.
                        GameDataManager.Instance.activityData.loginCountData.isShow = false;
                        ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity,
                            new object[] { (int) rennotia.ActivityID.ACTIVITY_ID_LOGIN });
                        //切换活动按钮状态
                        ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus,
                            new object[] { "btnActivityLoginCount" });
                    }
                });
            };
	    }
	    else
	    {
            Btn_GetReward.GetComponent<UISprite>().color = Color.white;
	        // Same success handling as the branch above: animation, isShow cleared, hide notice
	        // and button refresh.
	        Btn_GetReward.onClick = delegate(GameObject go)
            {
                GUIRadar.Instance.Show();
                NetSender.Instance.Activity_Login_Reward(delegate(Packet p)
                {
                    GUIRadar.Instance.Hide();
                    var data = p.data as rennotia.Activity_Login_Reward_Res;
                    if (data.errorCode == (int)rennotia.ErrorCode.SGAPP_CODE_SUCCESS)
                    {
                        
                        if (rewardList.Count > 0)
                        {
                            GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(rewardList);
                        }
                        GameDataManager.Instance.activityData.loginCountData.isShow = false; 
                       
                        ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity,
                            new object[] { (int) rennotia.ActivityID.ACTIVITY_ID_LOGIN });
                        //切换活动按钮状态
                        ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus,
                            new object[] { "btnActivityLoginCount" });
                    }
                });
            };
	    }
	}

	public void dealWithTImer(int consumeTime)
    {
        if (timer == null)
        {
            // Counts down consumeTime seconds: techTimerTick gets each tick and OnTickDone gets
            // the end.
            timer = new TimeManager.Timer(consumeTime, techTimerTick, OnTickDone);
                TimeManager.Instance.StartTimer(timer);
        }

    }

    /// <summary>
    /// Only the remaining time is used; it is cut to whole seconds for display.
    /// </summary>
    public void techTimerTick(float remain, float passed, float delta)
    {
        showLeftTime((int)remain);
    }

	private void showLeftTime(int sec)
	{
		// Splits the seconds into days, hours, minutes and seconds. For example, 90061 gives 1
		// day, 1 hour, 1 minute and 1 second, shown as "1", "01", "01", "01".
		var day = sec / (24 * 60 * 60);
		var hour = (sec - day * 24 * 3600) / 3600;
		var minute = (sec - day * 24 * 3600 - hour * 3600) / 60;
		var second = sec % 60;

		// Hours, minutes and seconds are padded to two digits; days are not padded.
		var hourS = hour > 9 ? hour + string.Empty : "0" + hour;
		var minuteS = minute > 9 ? minute + string.Empty : "0" + minute;
		var secondS = second > 9 ? second + string.Empty : "0" + second;
		leftTimeLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001403, "活动剩余时间：{0}天{1}时{2}分{3}秒"), day, hourS, minuteS, secondS);
	}

    private void OnTickDone()
    {
        // Stops the timer and clears the field before the end message, so a later dealWithTImer
        // can start a new countdown.
        if (timer != null)
        {
            TimeManager.Instance.StopTimer(timer);
            timer = null;
        }
        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000701, "嘉年华活动已结束，感谢各位玩家参与！"), UIUtil.Color32Define.Green);
    }

    private GUIGetRewardAnimation.dataprefab addAllReward(int num, string name, string iconName, int iid = 0)
    {
        // Builds one animation entry tagged as a LoginCount reward; iid defaults to 0.
        var item = new GUIGetRewardAnimation.dataprefab()
        {
            dataType = GUIGetRewardAnimation.ItemType.LoginCount,
            dataNum = num,
            iconName = iconName,
            dataName = name,
            dataId = iid,
        };
        return item;
    }


    void OnDestroy()
    {
        // Stops the countdown when the panel is destroyed so its tick no longer writes to the
        // label.
        if (timer != null)
        {
            TimeManager.Instance.StopTimer(timer);
            timer = null;
        }
    }

}
