/*
 * Shows a right-click menu of actions on another player. Show takes a Menudata, and setGridContent
 * destroys each button that doesn't fit the target's friend, blacklist and corps standing. The
 * LateToshowContent coroutine then lays out the buttons that remain, sizes the background and
 * places the menu at the click point. OnClick routes each button by its GameObject name, and corps
 * actions go through a confirm dialog and a network request. currentMD holds the shared state that
 * every step reads, so Show must run before any of them.
 */
using UnityEngine;
using System.Collections;
using System;
using Object = UnityEngine.Object;

public class GUIRightClickMenu : GUIWindow
{
	/// <summary>
	/// Payload for Show; corpsData is read only by the corps checks and actions, and IsPrerequisite
	/// returns false when it is null.
	/// </summary>
	public class Menudata
	{
		public MenuDataType curType;
		public Vector3 clickPos = Vector3.zero;
		public string roleName = string.Empty;
		public int roleId;
		public rennotia.Faction_Member corpsData;
	}
	public enum MenuDataType
	{
		None = 0,
		Corps = 1
	}
	public Transform MenuContainer;
	public Transform BtnContainer;
	public UILabel NameLabel;
	
	private Menudata currentMD;
	
	public UISprite bgContainer;
	
	public override void Awake()
	{
		base.Awake();
	}
	
	public override void Show(object data = null)
	{
		base.Show(data);
		currentMD = (Menudata)data;
		// Opening the menu on the local player hides it, but the label and the grid are still
		// filled from currentMD below.
		if(currentMD.roleId == (int)PlayerData.Instance.roleID)
		{
			Hide();
		}
		NameLabel.text = currentMD.roleName;
		setGridContent(currentMD.curType);
	}
	
	/// <summary>
	/// Buttons are matched by GameObject name, and any name not tested here, such as private chat
	/// or mail, is always kept. Unity defers Destroy until the end of the frame, so childCount and
	/// the loop index stay stable while this loop runs.
	/// </summary>
	public void setGridContent(MenuDataType curType)
	{
		bool flag = (curType == MenuDataType.Corps);
		for(int i=0;i<BtnContainer.childCount;i++) {			
			GameObject childGo=BtnContainer.GetChild(i).gameObject;
			string btnName = childGo.name;
			// The three corps-management buttons are kept only on a Corps menu that passes
			// IsPrerequisite, and each must then pass its own permission query.
			if(btnName == "BtnExpel" || btnName == "BtnUpRole" || btnName == "BtnDownRole")
			{
				if(!flag || !IsPrerequisite())
				{
					Destroy(childGo);
				}
				else
				{
					////是否能升职
					bool isUpRole = CorpsData.Instance.GetRoleUpgradeStage(CorpsData.Instance.playerCorpsData, currentMD.corpsData);
					if(!isUpRole && btnName == "BtnUpRole") 
					{
						Destroy(childGo);
					}
					
					////是否能踢出
					bool isKickOut = CorpsData.Instance.GetRoleExpelStage(CorpsData.Instance.playerCorpsData, currentMD.corpsData);
					if(!isKickOut && btnName == "BtnExpel") 
					{
						Destroy(childGo);
					}
					
					////是否能降级
					bool isDownRole = CorpsData.Instance.GetRoleUpgradeStage(CorpsData.Instance.playerCorpsData, currentMD.corpsData);
					if(isDownRole && currentMD.corpsData.factionRole == (int)(rennotia.FactionRoleEnum.FactionRoleMember)) {
						isDownRole = false;
					}
					if(!isDownRole && btnName == "BtnDownRole")
					{
						Destroy(childGo);
					}
				}
			}
			else if(btnName == "BtnCompare")
			{
				// Compare stays only when the target is a friend and is not on the blacklist.
				if(!SocialData.Instance.IsMyFriend(currentMD.roleName) || SocialData.Instance.IsAtMyBlackList(currentMD.roleName))
				{
					Destroy(childGo);
				}
			}
			else if(btnName == "BtnRemoveFriend")
			{
				if(!SocialData.Instance.IsMyFriend(currentMD.roleName))
				{
					Destroy(childGo);
				}
			}
			else if(btnName == "BtnAddFriend")
			{
				////好友功能中的关注功能满足条件
				if(SocialData.Instance.IsMyFriend(currentMD.roleName))
				{
					Destroy(childGo);
				}
			}
			else if(btnName == "BtnAddBlacklist")
			{
				if(SocialData.Instance.IsAtMyBlackList(currentMD.roleName))
				{
					Destroy(childGo);
				}
			}
			else if(btnName == "BtnRemBlacklist")
			{
				if(!SocialData.Instance.IsAtMyBlackList(currentMD.roleName))
				{
					Destroy(childGo);
				}
			}
		}
		// The container stays hidden while destroyed buttons are still counted; LateToshowContent
		// turns it back on after the layout.
		MenuContainer.gameObject.SetActive(false);
		StartCoroutine("LateToshowContent");
	}
	
	/// <summary>
	/// Returns true only when the player has a faction and the target has corps data, is not the
	/// player, is not the creator and has a factionRole value strictly greater than the player's.
	/// For example, player 2 against target 3 passes, and target 2 fails.
	/// </summary>
	bool IsPrerequisite()
	{
		if(CorpsData.Instance.GetPlayerFaction() == null) {
			return false;
		}
		if(currentMD.corpsData == null) {
			return false;
		}
		if(currentMD.corpsData.roleId == CorpsData.Instance.playerCorpsData.roleId) {
			return false;
		}
		if(currentMD.corpsData.factionRole == (int)rennotia.FactionRoleEnum.FactionRoleCreater) {
			return false;
		}
		
		if(currentMD.corpsData.factionRole <= CorpsData.Instance.playerCorpsData.factionRole) {
			return false;
		}
		return true;
	}
	
	IEnumerator LateToshowContent()
	{
		// Waiting one fixed-update step lets the deferred Destroy calls finish, so childCount
		// below counts only the kept buttons.
		yield return new WaitForFixedUpdate();
		MenuContainer.gameObject.SetActive(true);
		
		for(int i=0;i<BtnContainer.childCount;i++)
		{
			
			Transform temp = BtnContainer.GetChild(i).transform;
			// Buttons are stacked 36 units apart going down: index 0 sits at y 0 and index 3 at y
			// -108.
			temp.localPosition = new Vector3(0,-36*i,0);
		}
		
		// The height includes one extra 38-unit row, so four buttons give a 270 by 190 background.
		bgContainer.SetDimensions(270,38*(1+BtnContainer.childCount));
		UpdatePosition(currentMD.clickPos);
	}
	
	//更新位置
	public void UpdatePosition(Vector3 mPos) 
	{			
		// clickPos is treated as a world-space point and converted into this window's local space.
		Vector3 tPos = base.transform.InverseTransformPoint(mPos);			
		//判断是不是军团菜单,并且按钮个数大于4个
		if(currentMD.curType == MenuDataType.Corps && BtnContainer.childCount>4)
		{
			tPos = new Vector3(tPos.x,tPos.y+60,tPos.z);
		}
		
		MenuContainer.localPosition = tPos;
	}
	
	/// <summary>
	/// Each action calls Hide right after it opens its dialog or sends its request, so later
	/// callbacks still read currentMD from a hidden window. base.OnClick runs for every click,
	/// whether or not the name matched.
	/// </summary>
	protected override void OnClick(GameObject go)
	{
		string goName = go.name;
		if(goName == "BtnExpel")
		{
			GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), LocalConfigManager.Instance.GetScriptWordByID(80000483, "是否确定从军团中驱逐该成员？"), delegate() {
				GUIRadar.Instance.Show(null);
				NetSender.Instance.faction_expel_member(currentMD.corpsData.roleId, delegate(Packet pdata) {
					rennotia.Faction_Expel_Member_Res data = pdata.data as rennotia.Faction_Expel_Member_Res;
					if(data.errorCode == 10000) {
						dealAfterManage(LocalConfigManager.Instance.GetScriptWordByID(80000484, "驱逐成员"));
					} else {
						GUIRadar.Instance.Hide();
					}
					
				});
			});
			Hide();
		}
		else if(goName == "BtnUpRole")
		{
			string mes = LocalConfigManager.Instance.GetScriptWordByID(80001127, "是否确认提升玩家职位到{0}？");
			// A target with factionRole 2 gets the transfer prompt instead. The job name comes
			// from corpsJobNameList at index factionRole-2, so role 2 uses entry 0 and role 3 uses
			// entry 1.
			if(currentMD.corpsData.factionRole == 2) {
				mes = LocalConfigManager.Instance.GetScriptWordByID(80001128, "是否确认转让{0}职位？");//是否确认转让{0}职位？
			}
			GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), string.Format(mes, CorpsData.Instance.corpsJobNameList[currentMD.corpsData.factionRole-2]), delegate() {
				GUIRadar.Instance.Show(null);
				NetSender.Instance.faction_transfer_role(currentMD.corpsData.roleId, rennotia.FactionTransferOpcodeEnum.UPGRADE, delegate(Packet pdata) {
					rennotia.Faction_Transfer_Role_Res data = pdata.data as rennotia.Faction_Transfer_Role_Res;
					if(data.errorCode == 10000) {
						string mesBack =  LocalConfigManager.Instance.GetScriptWordByID(80000482, "提升玩家职位");
						dealAfterManage(mesBack);
					} else {
						GUIRadar.Instance.Hide();
					}
				});
			});
			Hide();
		}
		else if(goName == "BtnDownRole")
		{
			// The demotion prompt indexes corpsJobNameList with factionRole itself, so role 3
			// shows entry 3.
			GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001126, "是否确认降级玩家职位到{0}？"), CorpsData.Instance.corpsJobNameList[currentMD.corpsData.factionRole]), delegate() {
				GUIRadar.Instance.Show(null);
				NetSender.Instance.faction_transfer_role(currentMD.corpsData.roleId, rennotia.FactionTransferOpcodeEnum.DOWNGRADE, delegate(Packet pdata) {
					rennotia.Faction_Transfer_Role_Res data = pdata.data as rennotia.Faction_Transfer_Role_Res;
					if(data.errorCode == 10000) {
						dealAfterManage(LocalConfigManager.Instance.GetScriptWordByID(80000481, "降级玩家职位"));
					} else {
						GUIRadar.Instance.Hide();
					}
				});
			});
			Hide();
		}
		else if(goName == "BtnCompare")
		{
			SocialData.Instance.VSFriend(currentMD.roleId);
			Hide();
		}
		else if(goName == "BtnAddFriend")
		{
			SocialData.Instance.AddFriend(currentMD.roleName);
			Hide();
		}
		else if(goName == "BtnRemoveFriend")
		{
			SocialData.Instance.DeleteFriend(currentMD.roleName);
			Hide();
		}
		else if(goName == "BtnPrivatechat")
		{
			SocialData.Instance.ChatFriend(currentMD.roleName);
			Hide();
		}
		else if(goName == "BtnSendMail")
		{
			GUIWriteMail.NeedMailData d = new GUIWriteMail.NeedMailData();
			d.roleId = currentMD.roleId;
			d.roleName = currentMD.roleName;
			GUIManager.Instance.ShowWindowAsync<GUIWriteMail>(d);
			Hide();
		}
		else if(goName == "BtnAddBlacklist")
		{
			//是否将玩家{0}加入黑名单？
			string mes = LocalConfigManager.Instance.GetScriptWordByID(80001302, "是否将玩家{0}加入黑名单？");
			string title = LocalConfigManager.Instance.GetScriptWordByID(80001478, "黑名单");
			GUIConfirm.Confirm(title,string.Format(mes,currentMD.roleName),delegate() {
				GUIRadar.Instance.Show(null);
				NetSender.Instance.Add_blacklist_req(currentMD.roleName,delegate(Packet p) {
					rennotia.Add_Blacklist_Res data = p.data as rennotia.Add_Blacklist_Res;
					// Here the radar is hidden whatever the errorCode is, and only errorCode 10000
					// shows the green tip.
					if(data.errorCode == 10000) {
						//成功将{0}加入黑名单！
						GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001303, "成功将{0}加入黑名单！"),currentMD.roleName),UIUtil.Color32Define.Green);
					}
					GUIRadar.Instance.Hide();
				});
			});
			Hide();
		}
		else if(goName == "BtnRemBlacklist")
		{
			// The callback passed is empty, so nothing here reacts to the result.
			SocialData.Instance.RemoveBlackList(currentMD.roleName, delegate() {
				
			});
			Hide();
		}
		else if(goName == "bgForClick")
		{
			Hide();
		}

		base.OnClick(go);
	}
	
	public override void Hide() {
		base.Hide();
	}
	
	/// <summary>
	/// Requests the faction member info again and hides the radar when the reply arrives. The
	/// success tip is shown at once, before that reply, with mes put into the localized pattern.
	/// </summary>
	private void dealAfterManage(string mes) {
		NetSender.Instance.faction_member_info(delegate (Packet da) {
			GUIRadar.Instance.Hide();
		});
		GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000485, "{0}成功！"), mes), UIUtil.Color32Define.Green);
	}
}
