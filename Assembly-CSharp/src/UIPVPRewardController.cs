/*
 * Claims a stage's chest reward from the server and shows it. show stores the stage record and
 * calls updateData, which hides all three reward slots, sets the title and sends the reward
 * request. The reply fills the gold, rank-exp and diamond slots whose amount is nonzero, queues
 * them in rewardList in that order and reports each to analytics. It then lays them out by count
 * and removes the stage from PVPData's point list.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class UIPVPRewardController : MonoBehaviour {
	public UIEventListener btnOk;
	public UIEventListener btnClose;

	public Transform gold;
	public Transform jungong;
	public Transform zuanshi;

	public Transform pos3_0;
	public Transform pos3_1;
	public Transform pos3_2;

	public Transform pos2_0;
	public Transform pos2_1;

	public Transform pos1_0;

	public UILabel windowName;
	private bool beInit;
	/// <summary>
	/// Holds the slots to show for the current reply, in gold, exp, diamond order; it is created in
	/// init, so updateData must have run before setPostionAndShowReward.
	/// </summary>
	private List<Transform> rewardList;
	public rennotia.Semiautomatic_Info_Res.Point_Mes  mData;
	private void init()
	{
		rewardList = new List<Transform>();
		btnOk.onClick = delegate(GameObject go){
			this.hide();
		};
		btnClose.onClick = delegate(GameObject go){
			this.hide();

		};
	}
	
	public void updateData()
	{
		if(!beInit){
			beInit = true;
			init();
		}
		
		// All slots start hidden so a slot shown for an earlier stage stays hidden when this reply
		// has no amount for it.
		this.gold.gameObject.SetActive (false);
		this.jungong.gameObject.SetActive (false);
		this.zuanshi.gameObject.SetActive (false);
		// The stage number is the position ID divided by 100 with integer division, e.g. 1203
		// gives 12.
		this.windowName.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000638, "第{0}关宝箱奖励"),mData.positionID/100);

		rewardList.Clear();
		
		Debug.Log("pvp for reward start");
		NetSender.Instance.PVP_Reward_Req (mData.positionID, delegate(Packet p) {
			rennotia.Semiautomatic_Reward_Res data = p.data as rennotia.Semiautomatic_Reward_Res;
			// Only errorCode 10000 fills slots and removes the stage; other codes reach just the
			// log line.
			if(data.errorCode == 10000)
			{
				if(data.gold!=0)
				{
					gold.FindChild("Label").GetComponent<UILabel>().text = data.gold.ToString();
					rewardList.Add(gold);
					ThirdSDKManager.Instance.currSDKAgent.AnalystRoleWealth(false,global::UIUtil.ResourceId.Gold,data.gold,LocalConfigManager.Instance.GetScriptWordByID(80000247,"王牌宝箱领取"));
				}
				if(data.rankExp!=0)
				{
					jungong.FindChild("Label").GetComponent<UILabel>().text = data.rankExp.ToString();
					rewardList.Add(jungong);
					ThirdSDKManager.Instance.AnalystRoleItem(false,CopyData.EDropType.feat.ToString(),LocalConfigManager.Instance.GetScriptWordByID(80000510,"军功"),data.rankExp,LocalConfigManager.Instance.GetScriptWordByID(80000247,"王牌宝箱领取"));
				}
				if(data.diamond!=0)
				{
					zuanshi.FindChild("Label").GetComponent<UILabel>().text = data.diamond.ToString();
					rewardList.Add(zuanshi);
					ThirdSDKManager.Instance.currSDKAgent.AnalystRoleWealth(false,global::UIUtil.ResourceId.Diamond,data.diamond,LocalConfigManager.Instance.GetScriptWordByID(80000247,"王牌宝箱领取"));
				}
				this.setPostionAndShowReward();
				PVPData.Instance.removePvpPointListdataItem(mData.positionID);
			}
			Debug.Log("pvp for reward receive res is " + data.errorCode);
		});

	
	}
	
	public void show(Semiautomatic_Info_Res.Point_Mes md)
	{
		mData = md;
		updateData ();
		gameObject.SetActive (true);
	}
	
	public void hide()
	{
		gameObject.SetActive (false);
	}


	private void setPostionAndShowReward()
	{
		// Each count has its own anchor set, e.g. gold plus diamond go to pos2_0 and pos2_1; a
		// count of zero leaves every slot hidden.
		if(rewardList.Count == 1)
		{
			rewardList[0].localPosition = pos1_0.localPosition;
			rewardList[0].gameObject.SetActive(true);
		}
		else if (rewardList.Count == 2)
		{
			rewardList[0].localPosition = pos2_0.localPosition;
			rewardList[1].localPosition = pos2_1.localPosition;
			rewardList[0].gameObject.SetActive(true);
			rewardList[1].gameObject.SetActive(true);
		}
		else if (rewardList.Count == 3)
		{
			rewardList[0].localPosition = pos3_0.localPosition;
			rewardList[1].localPosition = pos3_1.localPosition;
			rewardList[2].localPosition = pos3_2.localPosition;
			rewardList[0].gameObject.SetActive(true);
			rewardList[1].gameObject.SetActive(true);
			rewardList[2].gameObject.SetActive(true);
		}
	}






}
