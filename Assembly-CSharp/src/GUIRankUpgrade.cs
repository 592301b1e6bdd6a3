/*
 * Pops up a rank-upgrade notice. Show marks the upgrade animation as played and loads the current
 * rank icon. It builds two lines: the rank from tempData, then the current rank, then a fixed gain
 * message. A coroutine hides the window after three seconds unless a click on "bg" hides it first
 * and stops the coroutine. Hide drops the icon texture.
 */
using System.Collections;
using UnityEngine;

public class GUIRankUpgrade : GUIWindow
{
	private UITexture spriteIcon;
	private UILabel labelContent;
	private Coroutine hideRoutine;

	public override void Awake ()
	{
		spriteIcon = transform.FindChild("Sprite/Icon").GetComponent<UITexture>();
		labelContent = transform.FindChild("LabelContent").GetComponent<UILabel>();
		base.Awake ();
	}

	public override void Show(object data = null)
	{
		base.Show (data);
		// make sure just show once.
		PlayerData.Instance.playerRankData.IsRankUpgradedAnimPlayed = true;

		int campid = (int)PlayerData.Instance.playerRoleBase.campId;
		PlayerData.PlayerRankData.Player_Rank_Degree playerUpgrade = PlayerData.Instance.playerRankData.playerRankDegree;
		PlayerData.PlayerRankData.Player_Rank_Degree tempData = PlayerData.Instance.playerRankData.tempData;
		rennotia.DicRank cur = LocalConfigManager.Instance.GetDicRank(campid, (int)playerUpgrade.rankLevel);

		spriteIcon.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources ("Rank/"  + cur.icon);

		rennotia.DicRank last = LocalConfigManager.Instance.GetDicRank(campid, (int)tempData.rankLevel);

		// rankName holds a word ID as text, and int.Parse throws on a non-numeric value. With the
		// format, level 4 and name "X" give "X（Lv4）", name first.
		string lastRank = string.Format("{1}（Lv{0}）", last.rankLevel, LocalConfigManager.Instance.GetWordByID(int.Parse(last.rankName)));
		string curRank = string.Format("{1}（Lv{0}）", cur.rankLevel, LocalConfigManager.Instance.GetWordByID(int.Parse(cur.rankName)));

        string content = lastRank +
            LocalConfigManager.Instance.GetScriptWordByID(80000185, "升级成") + 
            curRank + "\n" +
            LocalConfigManager.Instance.GetScriptWordByID(80000944, "获得2点战略点") ;

        labelContent.text = content;

		// The handle is kept so that a click on the background can cancel the timed hide.
		hideRoutine = StartCoroutine (StartHide ());

	}

	IEnumerator StartHide()
	{
		// WaitForSeconds uses scaled time, so a Time.timeScale of 0 holds the popup open until it
		// is clicked.
		yield return new WaitForSeconds (3);
		Hide ();
	}

	protected override void OnClick (GameObject go)
	{
		base.OnClick (go);
		if (go.name == "bg") {
			// Stopping the routine keeps it from calling Hide a second time after the window is
			// already closed.
			if (hideRoutine != null) {
				StopCoroutine (hideRoutine);
				hideRoutine = null;
			}
			Hide ();
		}
	}

	public override void Hide ()
	{
		// Clears the icon texture reference before the window hides.
		spriteIcon.mainTexture = null;
		base.Hide ();
	}
}
