/*
 * Bridges the game to an Android native layer. Each Do method packs its arguments, often as a
 * MiniJSON object, and forwards them through AndroidNativeCallVoid under the name of an
 * AndroidFunc entry. Each On method receives the native reply as a JSON string and relays the
 * outcome to ThirdSDKManager. The login reply's UID is kept in a field that GetUID returns, so
 * GetUID yields an empty string until a successful reply carrying "UID" arrives. Player info is
 * pushed as JSON built from PlayerData and LSNetManager, and the three option checks all report
 * false.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using MiniJSON;

public class BradeniaSDKAgent:SDKAgent
{
	/// <summary>
	/// Starts empty and is overwritten on each successful login whose reply holds a "UID" entry; a
	/// reply without that entry keeps the previous value.
	/// </summary>
	private string UID = string.Empty;
	#region initData
	public override void DoInit()
	{
		base.DoInit();
		SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoInit.ToString());
	}
	public override void OnInit(string msg)
	{
		base.OnInit(msg);
		Debug.Log("u3d oninit");
		ThirdSDKManager.Instance.OnInit(true);
	}
	#endregion
	#region login
	public override void DoGameRestart()
	{
		// Restarting reuses the native login call, so the new login result again arrives through
		// OnLogin.
		DoLogin();
	}
	public override void DoLogin()
	{
		SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoLogin.ToString());
	}
	public override void OnLogin(string msg)
	{
		base.OnLogin(msg);
		// A null or empty reply is ignored, and ThirdSDKManager gets no login result at all.
		if (string.IsNullOrEmpty(msg))
		{
			return;
		}
		Dictionary<string, object> dict = Json.Deserialize(msg) as Dictionary<string, object>;
		// The result is stored under the key named by the OnLogin enum entry. A reply lacking that
		// key throws from the indexer, and a non-string value fails the cast.
		string result = (string)dict[SDKAgent.AndroidFunc.OnLogin.ToString()];
		// Only the exact text of State.OK counts as success; any other result reports failure and
		// opens the exit dialog.
		if (result == SDKAgent.State.OK.ToString())
		{
			object obj;
			if (dict.TryGetValue("UID", out obj))
				UID = (string)obj;
			// On success the token entry is required, and it becomes the game's user account
			// before ThirdSDKManager is told the login worked.
			string userid = (string)dict[ID_TokenID];
			GameDefines.UserAccount = userid;
			ThirdSDKManager.Instance.OnLogin(true);
		}
		else
		{
			ThirdSDKManager.Instance.OnLogin(false);
			DialogExtitGame();
		}
	}
	#endregion

	#region logout

	public override void DoLogout()
	{
		string title = LocalConfigManager.Instance.GetScriptWordByID(80000285, "注销");
		// The native logout and the application quit run only when the player confirms; cancelling
		// does nothing.
		GUIConfirm.Confirm(title, LocalConfigManager.Instance.GetScriptWordByID(80000286, "注销用户游戏将重启，是否继续？"), delegate () {
			Debug.Log("u3d DoLogout");
			SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoLogout.ToString());
			GameSettingManager.Instance.ApplicationQuit();
		}, delegate ()
		{
		});
	}

	public override void DoExit()
	{
		GameSettingManager.Instance.ExitDialog();
	}
	public override void OnLogout(string msg)
	{
		base.OnLogout(msg);
		ThirdSDKManager.Instance.OnLogout(true);
	}
	#endregion

	#region pay
	public override void DoPay(string itemid, int price, string name, int count, string orderId, string itemDesc)
	{
		// Price, count and levels go out as decimal strings, the currency type is the fixed string
		// "1", and the orderId travels in the extend-params entry. currGameServer must be non-null
		// here, because its id is read directly.
		Dictionary<string, string> payPara = new Dictionary<string, string>();
		payPara.Add(ID_propId, itemid);
		payPara.Add(ID_chargeCash, price.ToString());
		payPara.Add(ID_currencyType, "1");
		payPara.Add(ID_ExtendParams, orderId);
		payPara.Add(ID_propDes, name);
		payPara.Add(ID_Gameurl, LSNetManager.Instance.currGameServer.id.ToString());
		payPara.Add(ID_propName, name);
		payPara.Add(ID_PropNum, count.ToString());
		payPara.Add(ID_RoleLv, PlayerData.Instance.playerRoleDegree.generalDegree.ToString());
		payPara.Add(ID_RoleVipLv, PlayerData.Instance.playerRoleVip.vipDegree.ToString());

		string json = Json.Serialize(payPara);
		Debug.Log(json);
		SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoPay.ToString(), json);
	}
	public override void OnPay(string msg)
	{
		base.OnPay(msg);
		Debug.Log("u3d " + msg);
	}
	#endregion
	#region playerInfo
	public override void DoSetPlayerInfo()
	{
		base.DoSetPlayerInfo();
		// On a first entry the register payload is sent first, and the login payload with
		// IsRegister false follows in every case, so a first entry produces two native calls.
		if (LSNetManager.Instance.enter_Game_Res != null && LSNetManager.Instance.enter_Game_Res.isFirst)
		{
			DoSetPlayerRegiter();
		}
		Dictionary<string, object> para = new Dictionary<string, object>();
		para.Add("IsRegister", false);
		para.Add(SDKAgent.PlayerInfo.RoleId.ToString(), string.Empty + PlayerData.Instance.roleID);
		para.Add(SDKAgent.PlayerInfo.RoleName.ToString(), PlayerData.Instance.playerRoleBase.name);
		para.Add(SDKAgent.PlayerInfo.RoleLv.ToString(), string.Empty + PlayerData.Instance.playerRoleDegree.generalDegree);
		para.Add(SDKAgent.PlayerInfo.RoleVipLv.ToString(), string.Empty + PlayerData.Instance.playerRoleVip.vipDegree);

		rennotia.LS2C_Login_Proof_Res.LoginGameServer currServer = LSNetManager.Instance.currGameServer;
		para.Add(SDKAgent.PlayerInfo.ServerName.ToString(), LSNetManager.Instance.GetServerName());
		// With no current server the id is sent as "0", while the name still comes from
		// GetServerName.
		para.Add(SDKAgent.PlayerInfo.ServerId.ToString(), currServer == null ? "0" : currServer.id.ToString());

		string serializedString = Json.Serialize(para);
		SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoSetPlayerInfo.ToString(), serializedString);
		Debug.Log("MinolorSDK C# -- > DoSetPlayerInfo : IsLogin " + serializedString);
	}

	public void DoSetPlayerRegiter()
	{
		base.DoSetPlayerInfo();
		// Builds the same fields as DoSetPlayerInfo, but with IsRegister set to true.
		Dictionary<string, object> para = new Dictionary<string, object>();
		para.Add("IsRegister", true);
		para.Add(SDKAgent.PlayerInfo.RoleId.ToString(), string.Empty + PlayerData.Instance.roleID);
		para.Add(SDKAgent.PlayerInfo.RoleName.ToString(), PlayerData.Instance.playerRoleBase.name);
		para.Add(SDKAgent.PlayerInfo.RoleLv.ToString(), string.Empty + PlayerData.Instance.playerRoleDegree.generalDegree);
		para.Add(SDKAgent.PlayerInfo.RoleVipLv.ToString(), string.Empty + PlayerData.Instance.playerRoleVip.vipDegree);

		rennotia.LS2C_Login_Proof_Res.LoginGameServer currServer = LSNetManager.Instance.currGameServer;
		para.Add(SDKAgent.PlayerInfo.ServerName.ToString(), LSNetManager.Instance.GetServerName());
		para.Add(SDKAgent.PlayerInfo.ServerId.ToString(), currServer == null ? "0" : currServer.id.ToString());

		string serializedString = Json.Serialize(para);
		SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoSetPlayerInfo.ToString(), serializedString);
		Debug.Log("MinolorSDK C# -- > DoSetPlayerInfo : IsRegister " + serializedString);
	}
	#endregion
	public override void DoUserCenter()
	{
		base.DoUserCenter();
		SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoUserCenter.ToString());
	}
	public override bool IsShowOptionLogout()
	{
		return false;
	}
	public override bool IsShowOptionUserCenter()
	{
		return false;
	}
	public override bool IsShowOptionQuestionService()
	{
		return false;
	}
	public override void DoSwitchAccount()
	{
		base.DoSwitchAccount();
		SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoSwitchAccount.ToString());
		// Resets the stored switch-account flag to 0 after asking the native side to switch.
		PlayerPrefs.SetInt("IsSwitchAccount", 0);
	}
	public override void OnSwitchAccount(string json)
	{
		base.OnSwitchAccount(json);
	}
	public string GetServiceID()
	{
		// Reaches the running Android activity through the UnityPlayer class's static
		// currentActivity field and returns whatever its getServiceId method yields. This works
		// only on an Android player.
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
			string JO = jo.Call<string>("getServiceId");
			return JO;
		}
	}
	public override string GetUID()
	{
		return UID;
	}
}
