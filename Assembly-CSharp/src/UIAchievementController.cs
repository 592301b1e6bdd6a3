/*
 * Shows the PVP stage count and the life, armour and attack bonus percentages on a side panel that
 * slides 169 units along x with an iTween ease. The button handler is wired once, on the first
 * UpdateData call. show and hide preset isCampaignListOpen to the opposite of the wanted state,
 * because OpenOrCloseCampaignList flips it before choosing the direction.
 */
using UnityEngine;

public class UIAchievementController : MonoBehaviour
{
	public UILabel guankaHoldNum;
	public UILabel shengmingNum;
	public UILabel zhuangjiaNum;
	public UILabel gongjiNum;

	public UIEventListener btnHandle;
	
	/// <summary>
	/// Guards init so the click delegate is assigned only once, however often UpdateData runs.
	/// </summary>
	private bool beInit;
	public bool isCampaignListOpen=true;
	
	public Transform AnchorClose;
	public Transform AnchorOpen;
	
	void Awake()
	{
		isCampaignListOpen = true;
	}
	
	private void init()
	{
		btnHandle.onClick = delegate(GameObject go){
			OpenOrCloseCampaignList();
		};
	}
	
	public void UpdateData()
	{
		if(!beInit){
			beInit = true;
			init();
		}

		if(PVPData.Instance.pvpInfoData!=null){
			guankaHoldNum.text = PVPData.Instance.guankaHoldNum.ToString();

			// Bonuses are fractions scaled to percent and rounded, e.g. 0.237 becomes 23.7 and is
			// shown as 24%.
			shengmingNum.text = LocalConfigManager.Instance.GetScriptWordByID(80001069,"生命 +") + Mathf.Round(PVPData.Instance.staffForBuffer.shengming * 100).ToString() + "%";
			zhuangjiaNum.text = LocalConfigManager.Instance.GetScriptWordByID(80001070,"装甲 +") + Mathf.Round(PVPData.Instance.staffForBuffer.zhuangjia * 100).ToString() + "%";
			gongjiNum.text = LocalConfigManager.Instance.GetScriptWordByID(80001071,"攻击 +") + Mathf.Round(PVPData.Instance.staffForBuffer.gongji * 100).ToString() + "%";
		}
	}
	
	public void show(bool isreset=false)
	{
		// Once the PVP run is defeated or passed, the panel is neither refreshed nor moved.
		if(PVPData.Instance.hasDefeatedORPassed)
		{
			return;
		}
		UpdateData ();
		isCampaignListOpen = false;
		OpenOrCloseCampaignList (isreset);

	}
	
	public void hide()
	{	
		isCampaignListOpen = true;
		OpenOrCloseCampaignList ();

	}

	
	public void OpenOrCloseCampaignList(bool isreset=false)
	{
		// With isreset the panel first snaps to the anchor of its current state, so the 169-unit
		// slide starts from a known spot rather than wherever an earlier tween left it.
		if(isreset)
		{
			if(isCampaignListOpen)
			{
				transform.localPosition = AnchorOpen.localPosition;
			}
			else 
			{
				transform.localPosition = AnchorClose.localPosition;
			}

		}
		
		isCampaignListOpen = !isCampaignListOpen;
		ChangeBtnHandle();

		Vector3 startPos = Vector3.zero;
		Vector3 endPos = Vector3.zero;
		if(isCampaignListOpen)
		{
			startPos = transform.localPosition;
			// Movement is relative: opening adds 169 on x and closing subtracts it, so calls
			// without a reset shift from the current position.
			endPos = transform.localPosition + new Vector3(169,0,0);
		}
		else {
			endPos = transform.localPosition - new Vector3(169,0,0);
			startPos = transform.localPosition;
		}
		transform.localPosition = startPos;
		
		iTween.MoveTo(gameObject, iTween.Hash("position", endPos, "islocal", true, "time", 0.5f, "easetype", iTween.EaseType.easeOutExpo));
	}
	
	public void ChangeBtnHandle()
	{
		if(btnHandle == null || btnHandle.GetComponentInChildren<UISprite>()==null)
		{
			return;
		}
		if(isCampaignListOpen)
		{
			btnHandle.GetComponentInChildren<UISprite>().spriteName = "Button_shousuo02";
		}
		else 
		{
			btnHandle.GetComponentInChildren<UISprite>().spriteName = "Button_shousuo01";
		}
	}
	
	public void Release()
	{
	}
}
