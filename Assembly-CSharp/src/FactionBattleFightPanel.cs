/*
 * Shows details for one city: its name, icon, occupier, officials and hourly production, plus
 * either the live battle score or each camp's share of its economy. Show stores the CityInfo that
 * UpdateEconomy and OnFightBtnClick read later, so it must run before either of them. If the city
 * is being fought over, the fight section appears, and Btn_Fight shows only if the player may
 * join. Otherwise three economy rows are filled for camp IDs 1 to 3. The fight button checks that
 * the player has battle units, then asks the server to enter the battle.
 */
using UnityEngine;

public class FactionBattleFightPanel : FactionBattleSubPanel
{
	private FactionBattleData.CityInfo _cityInfo;

	private Transform _tranCloseBtn;

	private Transform _tranBaseInfo;

	private Transform _tranEconomyInfo;

	private Transform _tranFightInfo;

	private Transform _tranFightBtn;

	/// <summary>
	/// Text colour for the economy row that belongs to the player's own camp.
	/// </summary>
	private static readonly Color OwnColor = new Color(1f, 0.85f, 0.125f);

	public void Show(FactionBattleData.CityInfo cityInfo)
	{
		// Kept so UpdateEconomy and the fight request's callback can read the city after Show
		// returns.
		this._cityInfo = cityInfo;
		base.Show();
		this._tranCloseBtn = base.transform.Find("Main/CloseFightBtn");
		this._tranBaseInfo = base.transform.Find("Main/BaseInfo");
		this._tranEconomyInfo = base.transform.Find("Main/EconomyInfo");
		this._tranFightInfo = base.transform.Find("Main/FightInfo");
		this._tranFightBtn = base.transform.Find("Main/Btn_Fight");
		UIUtil.SetChildTextInSafe(this._tranBaseInfo, "Name", cityInfo.realCityName);
		UIUtil.SetChildSpriteInSafe(this._tranBaseInfo, "Icon", cityInfo.cityIcon);
		UIUtil.SetChildSpriteInSafe(this._tranEconomyInfo, "IncomeIconRes", UIUtil.GetResIconName(cityInfo.produceResType));
		UIUtil.SetChildTextInSafe(this._tranEconomyInfo, "CityProduce", string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001456, "{0}/小时"), cityInfo.produceNum));
		// A campID above zero means the city has an occupier; otherwise placeholder text is shown
		// and the faction icon is hidden.
		if (cityInfo.campID > 0)
		{
			UIUtil.SetChildTextInSafe(this._tranBaseInfo, "Faction", LocalConfigManager.Instance.GetScriptWordByID(80001448, "占领国:") + CorpsData.Instance.GetCampName(cityInfo.campID));
			UIUtil.SetChildTextInSafe(this._tranBaseInfo, "Governor", LocalConfigManager.Instance.GetScriptWordByID(80001449, "总督:") + cityInfo.governorRoleName);
			UIUtil.SetChildTextInSafe(this._tranBaseInfo, "Mayor", LocalConfigManager.Instance.GetScriptWordByID(80001450, "市长:") + cityInfo.mayorRoleName);
			UIUtil.ActiveChildInSafe(this._tranBaseInfo, "FactionIcon", true);
			UIUtil.SetChildSpriteInSafe(this._tranBaseInfo, "FactionIcon", UIUtil.GetCampIconSpriteName(cityInfo.campID));
		}
		else
		{
			UIUtil.SetChildTextInSafe(this._tranBaseInfo, "Faction", LocalConfigManager.Instance.GetScriptWordByID(80001453, "占领国:无"));
			UIUtil.SetChildTextInSafe(this._tranBaseInfo, "Governor", LocalConfigManager.Instance.GetScriptWordByID(80001454, "总督:无"));
			UIUtil.SetChildTextInSafe(this._tranBaseInfo, "Mayor", LocalConfigManager.Instance.GetScriptWordByID(80001455, "市长:无"));
			UIUtil.ActiveChildInSafe(this._tranBaseInfo, "FactionIcon", false);
		}
		Transform transform = this._tranEconomyInfo.Find("Grid");
		// The fight section and the economy grid are shown one at a time, never together.
		if (FactionBattleData.Instance.IsFightingCity(this._cityInfo.cityID))
		{
			this._tranFightInfo.gameObject.SetActive(true);
			transform.gameObject.SetActive(false);
			FactionBattleData.CityBattleInfo cityBattleInfo = FactionBattleData.Instance.GetCityBattleInfo(this._cityInfo.cityID);
			UIUtil.SetChildSpriteInSafe(this._tranFightInfo, "CampIcon1", UIUtil.GetCampIconSpriteName(FactionBattleData.Instance.GetAttackCampId(this._cityInfo.cityID)));
			// Score1 sits beside the attacking camp's icon and Score2 beside the defender's. When
			// IsCityOwn is true, Score1 takes enemyCampRecord and Score2 takes ownCampRecord;
			// otherwise the two are swapped.
			UIUtil.SetChildTextInSafe(this._tranFightInfo, "Score1", (!FactionBattleData.Instance.IsCityOwn(this._cityInfo.cityID)) ? cityBattleInfo.ownCampRecord.ToString() : cityBattleInfo.enemyCampRecord.ToString());
			UIUtil.SetChildSpriteInSafe(this._tranFightInfo, "CampIcon2", UIUtil.GetCampIconSpriteName(FactionBattleData.Instance.GetDefenceCampId(this._cityInfo.cityID)));
			UIUtil.SetChildTextInSafe(this._tranFightInfo, "Score2", (!FactionBattleData.Instance.IsCityOwn(this._cityInfo.cityID)) ? cityBattleInfo.enemyCampRecord.ToString() : cityBattleInfo.ownCampRecord.ToString());
			// The fight button and the Label_OthersFighting label are opposites: exactly one
			// shows, depending on CanJoinFighting.
			this._tranFightBtn.gameObject.SetActive(FactionBattleData.Instance.CanJoinFighting(this._cityInfo.cityID));
			UIUtil.ActiveChildInSafe(base.transform, "Main/Label_OthersFighting", !FactionBattleData.Instance.CanJoinFighting(this._cityInfo.cityID));
			UIUtil.ActiveChildInSafe(base.transform, "Main/Label_CannotInvest", false);
		}
		else
		{
			this._tranFightInfo.gameObject.SetActive(false);
			transform.gameObject.SetActive(true);
			// Grid needs at least three children; children 0, 1 and 2 show camp IDs 1, 2 and 3 in
			// that order.
			this.UpdateEconomy(transform.GetChild(0), 1);
			this.UpdateEconomy(transform.GetChild(1), 2);
			this.UpdateEconomy(transform.GetChild(2), 3);
			this._tranFightBtn.gameObject.SetActive(false);
			UIUtil.ActiveChildInSafe(base.transform, "Main/Label_OthersFighting", false);
			UIUtil.ActiveChildInSafe(base.transform, "Main/Label_CannotInvest", true);
		}
		UIEventListener.Get(this._tranCloseBtn.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnCloseBtnClick);
		UIEventListener.Get(this._tranFightBtn.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnFightBtnClick);
	}

	/// <summary>
	/// Fills one economy row for a camp: its share as a percentage, its hourly production, and a
	/// double-income icon when that camp occupies the city. It also colours every UILabel under the
	/// row, nested ones included: OwnColor for the player's camp and white for the others.
	/// </summary>
	private void UpdateEconomy(Transform tran, int campId)
	{
		UIUtil.SetChildTextInSafe(tran, "Rate", string.Format("{0:P}", this._cityInfo.GetEconomyRate(campId)));
		UIUtil.SetChildSpriteInSafe(tran, "IncomeIconRes", UIUtil.GetResIconName(this._cityInfo.produceResType));
		UIUtil.ActiveChildInSafe(tran, "IncomeIconDouble", this._cityInfo.campID == campId);
		// Uses the per-camp getProduceNum, whereas Show's CityProduce line uses produceNum.
		UIUtil.SetChildTextInSafe(tran, "Income", string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001456, "{0}/小时"), this._cityInfo.getProduceNum(campId)));
		UILabel[] componentsInChildren = tran.GetComponentsInChildren<UILabel>();
		bool flag = campId == (int)PlayerData.Instance.playerRoleBase.campId;
		for (int i = componentsInChildren.Length - 1; i >= 0; i--)
		{
			componentsInChildren[i].color = ((!flag) ? Color.white : FactionBattleFightPanel.OwnColor);
		}
	}

	private void OnFightBtnClick(GameObject go)
	{
		// Without battle units no request is sent, and a tip is shown instead.
		if (!ArmyData.Instance.PlayerHasBattleUnits)
		{
			GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000229, "兵力不足"), UIUtil.Color32Define.Green);
			return;
		}
		NetSender.Instance.FactionBattle_Enter(this._cityInfo.cityID, delegate(Packet p)
		{
			rennotia.FactionBattle_Enter_Res factionBattle_Enter_Res = (rennotia.FactionBattle_Enter_Res)p.data;
			// The city is made current only on errorCode 10000. It is fetched again from
			// FactionBattleData by ID rather than reusing _cityInfo.
			if (factionBattle_Enter_Res.errorCode == 10000)
			{
				FactionBattleData.Instance.currCityInfo = FactionBattleData.Instance.GetCityInfo(this._cityInfo.cityID);
			}
		});
	}
}
