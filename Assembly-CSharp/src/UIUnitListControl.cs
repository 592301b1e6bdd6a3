/*
 * Shows the enemy of the selected PVP stage (avatar, name and a grid of unit rows) in a panel that
 * slides between two anchors. UpdateData destroys the previous rows through Release, then clones
 * listItemTemplate once per unit entry and tracks each clone in listItem. show and hide preset
 * isBattleListOpen to the opposite state, because OpenOrCloseCampaignList flips it before picking
 * the target anchor.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class UIUnitListControl : MonoBehaviour {
	
	public UIScrollView battleUnitListScrollView;
	public UIGrid uiGrid;
	public PVPBattleListItemTemplate listItemTemplate;

	public UIEventListener btnHandle;
	
	public UITexture roleIcon;
	public UILabel roleName;
	
	public Transform ListAnchorClose;
	public Transform ListAnchorOpen;
	
	private bool isBattleListOpen;
	
	private bool beInit;
	
	/// <summary>
	/// Tracks the cloned rows so Release can destroy them before the next rebuild; a row not added
	/// here would stay in the grid.
	/// </summary>
	private List<PVPBattleListItemTemplate> listItem = new List<PVPBattleListItemTemplate>();
	
	private List<Battle_Unit_Start_Mes> pvpBattleList = new List<Battle_Unit_Start_Mes>();
	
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
		
		// Without a selected stage nothing is refreshed, and the previous rows, avatar and name
		// remain.
		if(PVPData.Instance.selectGuanKa == null)
		{
			return;
		}
		pvpBattleList = PVPData.Instance.selectGuanKa.unitList;
		
		// The avatar path is the Head folder plus the enemy's avatar name.
		roleIcon.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("Head/" + PVPData.Instance.selectGuanKa.enemyAvatar);
		roleName.text = PVPData.Instance.selectGuanKa.enemyName;
		
		// Release must run before the loop, otherwise the new rows would be appended after the old
		// ones.
		Release ();
		
		foreach(Battle_Unit_Start_Mes tempItem in pvpBattleList)
		{
			PVPBattleListItemTemplate.PVPBattleListItemData data = new PVPBattleListItemTemplate.PVPBattleListItemData();
			data.unitID = tempItem.battleUnitID;
			data.level = tempItem.unitLevel;
			data.count = tempItem.unitNum;
			
			SetUnitListItemDataPos(data);
		}
		
		uiGrid.Reposition ();
		battleUnitListScrollView.ResetPosition();
	}
	
	public void show(bool isreset=false)
	{
		if(PVPData.Instance.hasDefeatedORPassed)
		{
			return;
		}
		UpdateData ();
		isBattleListOpen = false;
		OpenOrCloseCampaignList (isreset);

	}
	
	public void hide()
	{	
		isBattleListOpen = true;
		OpenOrCloseCampaignList ();

	}
	
	public void OpenOrCloseCampaignList(bool isreset=false)
	{
		// With isreset the panel snaps to the anchor of its current state first, so the slide
		// starts from one of the two anchors.
		if(isreset)
		{
			if(isBattleListOpen)
			{
				transform.localPosition = ListAnchorOpen.localPosition;
			}
			else 
			{
				transform.localPosition = ListAnchorClose.localPosition;
			}
			
		}
		
		// Flipped before the move: open slides to the open anchor, closed slides to the closed anchor.
		isBattleListOpen = !isBattleListOpen;
		ChangeBtnHandle();
		
		Vector3 startPos = Vector3.zero;
		Vector3 endPos = Vector3.zero;
		if(isBattleListOpen)
		{
			startPos = transform.localPosition;
			endPos = ListAnchorOpen.localPosition;
		}
		else {
			endPos = ListAnchorClose.localPosition;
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
		if(isBattleListOpen)
		{
			btnHandle.GetComponentInChildren<UISprite>().spriteName = "Button_shousuo06";
		}
		else 
		{
			btnHandle.GetComponentInChildren<UISprite>().spriteName = "Button_shousuo05";
		}
	}
	
	public void Release()
	{
		foreach(PVPBattleListItemTemplate item in listItem)
		{
			item.Release();
		}
		listItem.Clear();
	}
	
	private void SetUnitListItemDataPos(PVPBattleListItemTemplate.PVPBattleListItemData data)
	{
		// Each clone is parented to the grid and given unit scale and zero offset before
		// UpdateData fills it; the Reposition call in UpdateData then lays the rows out.
		PVPBattleListItemTemplate temp = Instantiate(listItemTemplate) as PVPBattleListItemTemplate;
		temp.transform.parent = uiGrid.transform;
		temp.transform.localScale = Vector3.one;
		temp.transform.localPosition = Vector3.zero;
		
		temp.UpdateData(data);
		
		listItem.Add( temp );
	}
	
}
