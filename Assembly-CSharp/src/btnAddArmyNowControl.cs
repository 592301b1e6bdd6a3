/*
 * Shows the diamond cost and remaining time to finish all unit production, refreshed once a second
 * by a coroutine that restarts itself by name; hide stops it by that same name and deactivates the
 * object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class btnAddArmyNowControl : MonoBehaviour {

	public UILabel diamondNum;
	public UILabel timeLoss;
	
	private bool beInit;
	 

	private float tempTime = 0;

	public void init()
	{
	}
	public void updateData()
	{
		if(!beInit){
			beInit = true;
			init();
		}

	}

	public void show()
	{
		gameObject.SetActive (true);
		updateData ();
		StartCoroutine ("showTimeAndDiamond");
	}
	
	public void hide()
	{
		StopCoroutine ("showTimeAndDiamond");
		gameObject.SetActive (false);
	}

	private IEnumerator showTimeAndDiamond()
	{
		// The total is rebuilt from zero on each tick by summing every production entry's
		// leftTime, then truncated to whole seconds (e.g. 90.7 becomes 90) for both the time
		// display and the diamond price.
		tempTime = 0;
		List<ArmyData.SingleBattleUnitProduce> listBattleUnitProduce = ArmyData.Instance.listBattleUnitProduce;
		foreach (var item in listBattleUnitProduce) {
			tempTime += item.leftTime;
		}
		HelpUtil.UITimeSpan timeShow = default(HelpUtil.UITimeSpan);
		timeShow.Format((int)tempTime);


		diamondNum.text = PlayerData.Instance.GetConsumeDiamond((int)tempTime,0).ToString(); 
		timeLoss.text = timeShow.hours.ToString() + LocalConfigManager.Instance.GetScriptWordByID(80000126,"时") + timeShow.minutes.ToString() + LocalConfigManager.Instance.GetScriptWordByID(80000127,"分") + timeShow.seconds.ToString() + LocalConfigManager.Instance.GetScriptWordByID(80000070,"秒");

		yield return  new WaitForSeconds(1);
		StartCoroutine ("showTimeAndDiamond");
	}
}
