/*
 * Shows a change in arena rank. Previous and current rank are drawn digit by digit as sprites in
 * two grids, the difference goes in a label, and the reward slots for the ladder tier holding the
 * current rank are filled in. Awake hides the three reward slots first, so ShowContent only has to
 * switch on the slots it uses.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

using rennotia;

public class GUIArenaRankChange : GUIWindow {
	public GameObject Itemprefab;
	public UIGrid preGrid;
	public UIGrid curGrid;
	public Transform rewardContainer;

	public UILabel reduceLabel;

	public GUIArenaRankChange ()
	{
	}

	public override void Awake ()
	{
		base.Awake ();
		for (int i = 0; i < 3; i++) {
			var goReward = rewardContainer.FindChild ("reward" + (i + 1)).gameObject;
			goReward.gameObject.SetActive (false);
		}
	}

	public override void Show (object data = null)
	{
		base.Show (data);
	}

	public void ShowContent(int preRank,int curRank)
	{

		// Signed difference, current minus previous: going from 120 to 95 shows -25.
		reduceLabel.text = (curRank - preRank).ToString();

		string strRank = preRank.ToString();
		// Each character of the decimal string becomes one sprite named after it, so 120 gives
		// sprites "1", "2", "0".
		for (int i = 0; i < strRank.Length; i++) {
			GameObject go = Instantiate(Itemprefab) as GameObject;
			go.transform.parent = preGrid.transform;
			go.transform.localScale = Vector3.one;
			go.transform.localPosition = Vector3.zero;
			UIAtlasData.Instance.AssemBleAtlas( go.GetComponent<UISprite>(), strRank[i].ToString() );
		}
		preGrid.Reposition();

		string strRank2 = curRank.ToString();
		for (int i = 0; i < strRank2.Length; i++) {
			GameObject go = Instantiate(Itemprefab) as GameObject;
			go.transform.parent = curGrid.transform;
			go.transform.localScale = Vector3.one;
			go.transform.localPosition = Vector3.zero;
			UIAtlasData.Instance.AssemBleAtlas( go.GetComponent<UISprite>(), strRank2[i].ToString() );
		}
		curGrid.Reposition();

		DicRankingLadder[] dicRank = LocalConfigManager.Instance.GetDicRankingLadder ();
		int cnt = dicRank.Length;
		for (int i = 0; i < cnt; i++) {
			DicRankingLadder curRankingLadder = dicRank [i];
			DicRankingLadder nextRankingLadder = i + 1 == cnt ? null : dicRank [i + 1];
			// Ladder entries are read as ascending lower bounds: with ranks 1, 10 and 50, a
			// current rank of 12 matches the entry whose rank is 10.
			if (curRank >= curRankingLadder.rank && nextRankingLadder != null && curRank < nextRankingLadder.rank) {

				//-----奖励数据
				if (string.IsNullOrEmpty (dicRank [i].reward)) {
					continue;
				}

				List<object> rewardData = new List<object> ();
				// The reward string is a JSON list of [itemId, count] pairs, and pair j fills the
				// slot "reward" + (j + 1).
				rewardData = Json.Deserialize (dicRank [i].reward) as List<object>;

				for (int j = 0; j < rewardData.Count; j++) {
					List<object> reward = rewardData [j] as List<object>;
					int itemId = System.Convert.ToInt32 (reward [0]);
					DicItem itemData = LocalConfigManager.Instance.GetDicItem (itemId);
				
					var goReward = rewardContainer.FindChild ("reward" + (j + 1));
					goReward.gameObject.SetActive (true);

					//物品图标
					var icon = goReward.FindChild ("Sprite").GetComponent<UISprite>();
					icon.gameObject.SetActive (true);
					UIAtlasData.Instance.AssemBleAtlas (icon, itemData.icon);
					
					//物品数量
					UILabel lblCount = goReward.FindChild ("label_content").GetComponent<UILabel> ();
					lblCount.gameObject.SetActive (true);
					lblCount.text = System.Convert.ToInt32(reward [1]) + string.Empty;
				}
			}
		}
	}


	protected override void OnClick(GameObject go)
	{
		base.OnClick(go);

		// Only the button named BtnOK closes the window.
		if(go.name.Equals("BtnOK")){
			Hide();
		}
	}

	public override void Hide ()
	{
		base.Hide ();
	}
}
