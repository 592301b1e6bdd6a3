/*
 * Fills a fixed set of city buttons under "Bg" with the cities being fought over and reports a
 * clicked city through onCityClick. Show pairs the i-th child with the i-th ID from
 * GetFightingCityList, so that list needs at least as many entries as Bg has children.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FactionBattleFightingCityList : FactionBattleSubPanel
{
	public Action<FactionBattleData.CityInfo> onCityClick;

	private List<int> cityList;

	public override void Show()
	{
		base.Show();
		this.cityList = FactionBattleData.Instance.GetFightingCityList();
		Transform transform = base.transform.Find("Bg");
		for (int i = 0; i < transform.childCount; i++)
		{
			this.UpdateCityInfo(transform.GetChild(i), this.cityList[i]);
		}
	}

	/// <summary>
	/// An ID with no CityInfo leaves the button's label as it was and clears its click handler. A
	/// city the player can't join is greyed but stays clickable.
	/// </summary>
	private void UpdateCityInfo(Transform tran, int cityId)
	{
		FactionBattleData.CityInfo cityInfo = FactionBattleData.Instance.GetCityInfo(cityId);
		Transform transform = tran.Find("Btn_City");
		if (cityInfo != null)
		{
			UIUtil.SetChildTextInSafe(transform, "Label", cityInfo.realCityName);
			UIUtil.SetGrey(transform.GetComponent<UISprite>(), !FactionBattleData.Instance.CanJoinFighting(cityId));
			UIEventListener.Get(transform.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnCityBtnClick);
			UIEventListener.Get(transform.gameObject).parameter = cityId;
		}
		else
		{
			UIEventListener.Get(transform.gameObject).onClick = null;
		}
	}

	private void OnCityBtnClick(GameObject go)
	{
		if (this.onCityClick != null)
		{
			// The city ID stored as the listener parameter is looked up again, so the callback
			// gets the CityInfo held at click time.
			this.onCityClick(FactionBattleData.Instance.GetCityInfo((int)UIEventListener.Get(go).parameter));
		}
	}
}
