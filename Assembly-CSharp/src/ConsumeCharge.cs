/*
 * Shows the spending-reward activity. GetConsumData queries the player's gift records and merges
 * them with the configured steps in GameDataManager.Instance.vipData.consumeGift. When every step
 * is claimed it asks observers to skip to another activity; otherwise it hands the merged list to
 * showDetail. showDetail rebuilds the grid in claimable, unfinished, claimed order, one
 * ConsumeElement per step. It also wires the mall button and fills the current-spend and
 * activity-time texts from the same config list.
 */
using UnityEngine;
using System.Collections.Generic;

public class ConsumeCharge : MonoBehaviour
{
    
	
	public GameObject itemprefab;
	public UIGrid grid;
	public Transform loadTextture;
	/// <summary>
	/// Steps in the order shown by the latest showDetail.
	/// </summary>
	private List<OperateActivityContainer.chargeItem> currdata;
    public UILabel activityTipsLabel;
	
	void Awake ()
	{
	}
	
	public void GetConsumData(Texture st)
    {
        GUIRadar.Instance.Show(null);
        NetSender.Instance.Consume_gift_query_req((p) =>
        {
            GUIRadar.Instance.Hide();
            rennotia.Consume_Gift_Query_Res res = (rennotia.Consume_Gift_Query_Res)p.data;
            // Any other errorCode changes nothing beyond hiding the busy indicator.
            if (res.errorCode == 10000)
            {

                List<rennotia.Dic_Consume_Gift> dic_Consume_Gift = GameDataManager.Instance.vipData.consumeGift;
                List<rennotia.Consume_Gift> player_Consume_Gift = res.playerGift;

                List<OperateActivityContainer.chargeItem> allChargeItem = new List<OperateActivityContainer.chargeItem>();

                activityTipsLabel.text = string.Empty;
               

                // Every configured step starts as NoFinish, and the player's records then raise
                // the steps they match.
                foreach (rennotia.Dic_Consume_Gift item in dic_Consume_Gift)
                {
                    OperateActivityContainer.chargeItem newItem = new OperateActivityContainer.chargeItem();

                    newItem.itemId = item.stepId;
                    newItem.type = OperateActivityContainer.giftType.NoFinish;
                    newItem.giftInfo = item.giftInfo;
                    newItem.accumulCharge = item.accumulConsume;
                    allChargeItem.Add(newItem);
                }

                // A player record with the same stepId sets HaveGet if gifted, else HaveFinish;
                // steps without a record stay NoFinish. For example, steps 1, 2 and 3 with records
                // (1, gifted) and (2, not gifted) become HaveGet, HaveFinish and NoFinish.
                for (int i = 0; i < allChargeItem.Count; i++)
                {
                    foreach (rennotia.Consume_Gift item in player_Consume_Gift)
                    {
                        if (allChargeItem[i].itemId == item.stepId)
                        {

                            if (item.isGifted)
                            {
                                allChargeItem[i].type = OperateActivityContainer.giftType.HaveGet;
							}
							else
							{
								allChargeItem[i].type = OperateActivityContainer.giftType.HaveFinish;
							}
						}
					}
				}

				// all stays true only if no step is HaveFinish or NoFinish, which also holds for
				// an empty config list. In that case the panel is skipped rather than drawn.
				bool all = true;
				
				foreach (OperateActivityContainer.chargeItem i in allChargeItem) 
				{
					if (i.type == OperateActivityContainer.giftType.HaveFinish
					    || i.type == OperateActivityContainer.giftType.NoFinish) 
					{
						
						all = false; 
					}
				}
				
				
				if(all == true)
				{
					ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity, new object[]{ 13 });
				}
				else
				{
	                showDetail(allChargeItem, st);
				}
            }
        });
    }

    public void showDetail(List<OperateActivityContainer.chargeItem> data, Texture spriteTexture)
    {
		loadTextture.GetComponent<UITexture> ().mainTexture = spriteTexture;

        currdata = new List<OperateActivityContainer.chargeItem>();
        int child = grid.transform.childCount;
        // Iterates from the end so removing a child does not shift the indices still to visit.
        // Children are detached first because Destroy takes effect at frame end, and detached they
        // no longer count in the grid's Reposition.
        for (int i = child - 1; i >= 0; i--)
        {
            GameObject go = grid.transform.GetChild(i).gameObject;
            go.transform.parent = null;

            Destroy(go);
        }

        List<OperateActivityContainer.chargeItem> gotItem = new List<OperateActivityContainer.chargeItem>();
        List<OperateActivityContainer.chargeItem> notFinishItem = new List<OperateActivityContainer.chargeItem>();
        List<OperateActivityContainer.chargeItem> canGotItem = new List<OperateActivityContainer.chargeItem>();
        // Splits the steps into three groups and keeps the input order within each. Any type other
        // than HaveFinish or NoFinish counts as claimed.
        foreach (OperateActivityContainer.chargeItem child_ in data)
        {
            if (child_.type == OperateActivityContainer.giftType.HaveFinish)
            {
				canGotItem.Add(child_);
			}
			else if(child_.type ==  OperateActivityContainer.giftType.NoFinish)
			{
				notFinishItem.Add(child_);
			}
			else
			{
				gotItem.Add(child_);
			}
		}
		
		currdata.AddRange(canGotItem);
		currdata.AddRange(notFinishItem);
		currdata.AddRange(gotItem);
		
		foreach (OperateActivityContainer.chargeItem child_ in currdata)
		{
			createChargeItem(child_);
		}
		
		UIScrollView go_ = grid.transform.parent.GetComponent<UIScrollView>();
		go_.ResetPosition();
        grid.Reposition();
		
        transform.FindChild("Btn_lingqu").GetComponent<UIEventListener>().onClick = (p) =>
        {
            // The button only tells observers to switch to the mall and passes no data.
            ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToMall, new object[0]);
        };

        string tips = LocalConfigManager.Instance.GetScriptWordByID(80001037, "当前消费：[ffff00]{0}[-]钻");
        transform.Find("logo/currentCharge").GetComponent<UILabel>().text = string.Format(tips, GameDataManager.Instance.vipData.currentConsumeNum);

        // The time text reads the first config entry's start time, formatted two ways, and its end
        // time, so consumeGift needs at least one entry here.
        string tipsStr = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001447, "每日消费：\n活动时间：{0}  {1}至{2}\n活动规则：活动期间，累计消费达到活动要求，即可领取相应活动奖励，每种奖励仅可领取一次"),
            HelpUtil.JsTime2CSharpWithoutHour(GameDataManager.Instance.vipData.consumeGift[0].startTime),
            HelpUtil.JsTime2CSharpWithoutday(GameDataManager.Instance.vipData.consumeGift[0].startTime),
            HelpUtil.JsTime2CSharpWithoutday(GameDataManager.Instance.vipData.consumeGift[0].endTime));
        activityTipsLabel.text = tipsStr;
    }

    private void createChargeItem(OperateActivityContainer.chargeItem itemdata)
    {
        GameObject element = Instantiate(itemprefab) as GameObject;
        element.transform.parent = grid.transform;
        element.transform.localPosition = Vector3.zero;
        element.transform.localScale = Vector3.one;

        ConsumeElement ele = element.GetComponent<ConsumeElement>();
        // Every element is set up in totalconsume mode.
        ele.setdata(itemdata, OperateActivityContainer.clickBtnType.totalconsume);
    }
}
