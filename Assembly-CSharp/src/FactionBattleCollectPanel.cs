/*
 * Shows a scrolling list of cities with their occupier, officials, economy share and income
 * waiting to be collected. From it the player can collect from one city, collect from all cities,
 * or open the invest panel for a city. On its first call, Show looks up the child widgets, builds
 * a pool of recycled rows sized to the visible area and hooks OnInitializeItem, which
 * UIWrapContent calls to fill a row from FactionBattleData.Instance.cityList. Each row's buttons
 * carry their CityInfo as the listener parameter, and the click handlers read it back from there.
 */
using System;
using UnityEngine;

public class FactionBattleCollectPanel : FactionBattleSubPanel
{
	private Transform _tranCloseBtn;

	private UIScrollView _scrollView;

	private UIWrapContent _content;

	private Transform _tranCollectAllBtn;

	private UIDragScrollView _dragScrollView;

	public void Show(GameObject prefabCity)
	{
		base.Show();
		this._tranCloseBtn = base.transform.Find("BG_Half/CloseCollectBtn");
		this._scrollView = base.transform.Find("Scroll_City").GetComponent<UIScrollView>();
		// AddMissingComponent reuses a UIWrapContent already on Grid, so repeated Show calls don't
		// stack components.
		this._content = this._scrollView.transform.Find("Grid").gameObject.AddMissingComponent<UIWrapContent>();
		this._tranCollectAllBtn = base.transform.Find("Btn_CollectAll");
		this._dragScrollView = base.transform.GetComponentInChildren<UIDragScrollView>();
		// Rows are built only while Grid is empty, which is the first Show. Later calls keep the
		// existing rows and callback and only re-sort and reset them, so minIndex keeps the city
		// count from that first call.
		if (this._content.transform.childCount == 0)
		{
			this._content.onInitializeItem = new UIWrapContent.OnInitializeItem(this.OnInitializeItem);
			// The index range runs from 0 down to 1 - count, one index per city, and
			// OnInitializeItem takes the absolute value. With 5 cities the range is -4..0, which
			// gives list rows 0..4.
			this._content.minIndex = 1 - FactionBattleData.Instance.cityList.Count;
			this._content.maxIndex = 0;
			Vector4 finalClipRegion = this._scrollView.panel.finalClipRegion;
			// The pool covers the clip height plus one spare row for rows that are partly visible
			// at the edges. A clip 500 high with items 120 high gives ceil(4.17) + 1 = 6 rows.
			int num = Mathf.CeilToInt(finalClipRegion.w / this._content.itemSize) + 1;
			for (int i = 0; i < num; i++)
			{
				NGUITools.AddChild(this._content.gameObject, prefabCity);
			}
			this._content.enabled = true;
		}
		// Places the recycled rows for the current scroll offset, and UIWrapContent fills their
		// contents through OnInitializeItem.
		this._content.SortBasedOnScrollMovement();
		foreach (Transform transform in this._content.transform)
		{
			transform.gameObject.SetActive(true);
		}
		// Returns the scroll view to its start, so the list opens at the first city.
		this._scrollView.ResetPosition();
		UIEventListener.Get(this._tranCloseBtn.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnCloseBtnClick);
		UIEventListener.Get(this._tranCollectAllBtn.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnCollectAllBtnClick);
	}

	/// <summary>
	/// Fills one recycled row. realIndex arrives as 0 or a negative number, matching the range set
	/// in Show, and becomes a cityList index; an index past the end of the list leaves the row
	/// unchanged. A city with campID above zero shows its occupier, officials, the player's economy
	/// share and income. An unowned city shows placeholder text and zeros, with both buttons
	/// greyed.
	/// </summary>
	private void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
	{
		realIndex = Mathf.Abs(realIndex);
		if (realIndex >= FactionBattleData.Instance.cityList.Count)
		{
			return;
		}
		Transform transform = go.transform;
		FactionBattleData.CityInfo cityInfo = FactionBattleData.Instance.cityList[realIndex];
		UIUtil.SetChildTextInSafe(transform, "Name", cityInfo.realCityName);
		UIUtil.SetChildSpriteInSafe(transform, "Icon", cityInfo.cityIcon);
		UIUtil.SetChildSpriteInSafe(transform, "IncomeIconRes", UIUtil.GetResIconName(cityInfo.produceResType));
		UIUtil.SetChildSpriteInSafe(transform, "IncomeTotalIconRes", UIUtil.GetResIconName(cityInfo.produceResType));
		UISprite component = transform.Find("CollectBtn").GetComponent<UISprite>();
		UISprite component2 = transform.Find("InvestBtn").GetComponent<UISprite>();
		if (cityInfo.campID > 0)
		{
			UIUtil.SetChildTextInSafe(transform, "Faction", LocalConfigManager.Instance.GetScriptWordByID(80001448, "占领国:") + CorpsData.Instance.GetCampName(cityInfo.campID));
			UIUtil.SetChildTextInSafe(transform, "Governor", LocalConfigManager.Instance.GetScriptWordByID(80001449, "总督:") + cityInfo.governorRoleName);
			UIUtil.SetChildTextInSafe(transform, "Mayor", LocalConfigManager.Instance.GetScriptWordByID(80001450, "市长:") + cityInfo.mayorRoleName);
			// {0:P} formats a fraction as a percentage, so 0.25 becomes 25.00% in an
			// invariant-style culture.
			UIUtil.SetChildTextInSafe(transform, "EconomyRate", LocalConfigManager.Instance.GetScriptWordByID(80001451, "我方经济权:") + string.Format("{0:P}", cityInfo.ownEconomyRate));
			UIUtil.SetChildTextInSafe(transform, "Income", LocalConfigManager.Instance.GetScriptWordByID(80001452, "收益:") + cityInfo.ownProduceNumPerHour + LocalConfigManager.Instance.GetScriptWordByID(80000998, "/小时"));
			UIUtil.SetChildTextInSafe(transform, "IncomeTotal", cityInfo.canCollectNum.ToString());
			// The double-income icon appears only when the occupying camp is the player's own
			// camp.
			UIUtil.ActiveChildInSafe(transform, "IncomeIconDouble", cityInfo.campID == (int)PlayerData.Instance.playerRoleBase.campId);
			// Collect is greyed when canCollectNum is zero or less, that is, when nothing is
			// waiting.
			UIUtil.SetGrey(component, cityInfo.canCollectNum <= 0);
			UIUtil.SetGrey(component2, false);
		}
		else
		{
			UIUtil.SetChildTextInSafe(transform, "Faction", LocalConfigManager.Instance.GetScriptWordByID(80001453, "占领国:无"));
			UIUtil.SetChildTextInSafe(transform, "Governor", LocalConfigManager.Instance.GetScriptWordByID(80001454, "总督:无"));
			UIUtil.SetChildTextInSafe(transform, "Mayor", LocalConfigManager.Instance.GetScriptWordByID(80001455, "市长:无"));
			UIUtil.SetChildTextInSafe(transform, "EconomyRate", LocalConfigManager.Instance.GetScriptWordByID(80001451, "我方经济权:") + "0%");
			UIUtil.SetChildTextInSafe(transform, "Income", LocalConfigManager.Instance.GetScriptWordByID(80001452, "收益:") + 0 + LocalConfigManager.Instance.GetScriptWordByID(80000998, "/小时"));
			UIUtil.SetChildTextInSafe(transform, "IncomeTotal", "0");
			UIUtil.ActiveChildInSafe(transform, "IncomeIconDouble", false);
			UIUtil.SetGrey(component, true);
			UIUtil.SetGrey(component2, true);
		}
		// Listeners are reassigned each time a row is reused, so the parameter always matches the
		// city the row now shows.
		UIEventListener.Get(component.cachedGameObject).onClick = new UIEventListener.VoidDelegate(this.OnCollectBtnClick);
		UIEventListener.Get(component.cachedGameObject).parameter = cityInfo;
		UIEventListener.Get(component2.cachedGameObject).onClick = new UIEventListener.VoidDelegate(this.OnInvestBtnClick);
		UIEventListener.Get(component2.cachedGameObject).parameter = cityInfo;
	}

	private void OnCollectBtnClick(GameObject go)
	{
		FactionBattleData.CityInfo cityInfo = (FactionBattleData.CityInfo)UIEventListener.Get(go).parameter;
		// false selects single-city collection for this row's cityID, as opposed to
		// OnCollectAllBtnClick.
		NetSender.Instance.FactionBattle_Collect_Get(false, cityInfo.cityID, null);
	}

	private void OnInvestBtnClick(GameObject go)
	{
		// The panel doesn't open the invest panel itself; it broadcasts the row's CityInfo through
		// ObserverManager.
		ObserverManager.Instance.Notify(ObserverManager.EType.FactionBattleShowInvestPanel, new object[]
		{
			(FactionBattleData.CityInfo)UIEventListener.Get(go).parameter
		});
	}

	private void OnCollectAllBtnClick(GameObject go)
	{
		// true asks to collect from all cities, so no city is named and 0 is passed as the ID.
		NetSender.Instance.FactionBattle_Collect_Get(true, 0, null);
	}
}
