/*
 * Connects the game to an Android native layer, with its own login page, in-app payment and
 * analytics events. Logging in shows a GUILogin page whose Guest and VK buttons are wired by
 * IsShowLoginBtn and IsShowLoginBtnExt2. The chosen channel is kept in a field, and the native
 * reply arrives in OnLogin, which stores the UID and the install flag. DoPay maps the game's item
 * id to a store SKU, picks a currency, sends the request natively and saves the same JSON in
 * PlayerPrefs under "VK_" plus the order id. AnalystPurchaseSuccess later replays that saved JSON
 * as a PURCHASE event, and the other Analyst methods send small dictionaries through
 * Gallenex_SendGameInfoLog.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using ProtoBuf;
using MiniJSON;

public class GooglePlayBeldalio : SDKAgent
{
	/// <summary>
	/// Defaults to Guest, the first enum value, until a login button handler changes it; GetChannel
	/// turns it into a channel string.
	/// </summary>
	private LoginChanel chanel;
	private string UID = string.Empty;
	/// <summary>
	/// Set from the optional "ADSINSTALL" entry of a successful login reply, which must hold a JSON
	/// boolean for the cast to succeed; otherwise it keeps its earlier value.
	/// </summary>
	public bool isInstallFromAds = false;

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
		DoLogin();
	}
	public override void DoLogin()
	{
		// Login starts with the game's own login window rather than a native call; the VK button
		// later asks the native side for "DoLoginVK".
		SetupLoginPage();
	}
	public override void OnLogin(string msg)
	{
		base.OnLogin(msg);
		if (string.IsNullOrEmpty(msg))
		{
			return;
		}
		Dictionary<string, object> dict = Json.Deserialize(msg) as Dictionary<string, object>;
		string result = (string)dict[SDKAgent.AndroidFunc.OnLogin.ToString()];
		if (result == SDKAgent.State.OK.ToString())
		{
			object obj;
			if (dict.TryGetValue("UID", out obj))
				UID = (string)obj;
			if (dict.TryGetValue("ADSINSTALL", out obj))
				isInstallFromAds = (bool)obj;
			// On success the token entry is required, and it becomes the game's user account
			// before success is reported.
			string userid = (string)dict[ID_TokenID];
			GameDefines.UserAccount = userid;
			ThirdSDKManager.Instance.OnLogin(true);
		}
		else
		{
			// Hides the waiting indicator that the VK button shows, then reports failure and opens
			// the exit dialog.
			GUIRadar.Instance.Hide();
			ThirdSDKManager.Instance.OnLogin(false);
			DialogExtitGame();
		}
	}
	#endregion

	#region logout

	public override void DoLogout()
	{
		GUIDialog.Info info = new GUIDialog.Info();
		info.title = LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示");
		info.content = LocalConfigManager.Instance.GetScriptWordByID(80000288, "注销账户将重启游戏");
		// Confirming sends the native logout; cancelling only hides the dialog.
		info.okCallBack = delegate () { SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoLogout.ToString()); };
		info.cancelCallBack = delegate () { GUIManager.Instance.HideWindow<GUIDialog>(); };
		info.OKString = LocalConfigManager.Instance.GetScriptWordByID(80000074, "确定");
		info.CancelString = LocalConfigManager.Instance.GetScriptWordByID(80000057, "取消");
		info.type = GUIDialog.EType.OKAndCancel;
		GUIManager.Instance.ShowWindowAsync<GUIDialog>(info);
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
		string product_id = itemid;
		// Translates the game's item id into a store SKU through GetGooglePaySku. An id with no
		// entry shows an error tip naming the original id and returns before anything is sent or
		// saved.
		itemid = GetGooglePaySku(product_id);
		if (itemid == null)
		{
			GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80001446, "商品ID错误：") + product_id);
			Debug.LogError("googlepay -------> Invalid Item ,itemid = " + product_id);
			return;
		}
		Dictionary<string, string> payPara = new Dictionary<string, string>();
		payPara.Add(ID_propId, itemid);
		payPara.Add(ID_chargeCash, price.ToString());
		ActivityData.lastBuyMallItem m = GameDataManager.Instance.activityData.buyMalldata;
		// The currency defaults to "RUB" and changes only when the last bought mall item is known.
		// A priceType of 4 gives "USD", a priceType of 3 or lower gives "CNY", and any other
		// value, such as 5, keeps "RUB".
		string currency = "RUB";
		if (m != null && m.data != null)
		{
			if (m.data.priceType == 4)
			{
				currency = "USD";
			}
			else if (m.data.priceType <= 3)
			{
				currency = "CNY";
			}
		}
		payPara.Add(ID_currencyType, currency);
		payPara.Add(ID_ExtendParams, orderId);
		payPara.Add(ID_propDes, name);
		// currGameServer must be non-null here, because its id is read directly.
		payPara.Add(ID_Gameurl, LSNetManager.Instance.currGameServer.id.ToString());
		payPara.Add(ID_propName, name);
		payPara.Add(ID_PropNum, count.ToString());
		payPara.Add(ID_RoleLv, PlayerData.Instance.playerRoleDegree.generalDegree.ToString());
		payPara.Add(ID_RoleVipLv, PlayerData.Instance.playerRoleVip.vipDegree.ToString());

		string json = Json.Serialize(payPara);
		Debug.Log(json);
		SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoPay.ToString(), json);

		// The request JSON is kept under "VK_" plus the order id, for example "VK_1001" for order
		// "1001", until AnalystPurchaseSuccess reads and deletes it. Save writes it to storage at
		// once.
		PlayerPrefs.SetString("VK_" + orderId, json);
		PlayerPrefs.Save();
	}
	public override void OnPay(string msg)
	{
		base.OnPay(msg);
		Debug.Log("u3d " + msg);
		Dictionary<string, object> dict = Json.Deserialize(msg) as Dictionary<string, object>;
		// Both the result entry and the token entry are read with the indexer, so a reply missing
		// either one throws. The token is passed to ThirdSDKManager.OnPay as both ids.
		string result = (string)dict[SDKAgent.AndroidFunc.OnPay.ToString()];
		string id = (string)dict[ID_TokenID];
		if (result == SDKAgent.State.OK.ToString())
		{
			// A successful reply is recorded as a pending order with the full raw message, and
			// only then are pending orders confirmed and success reported.
			OrderManager.AddPendingOrderId(id, msg);
			OrderManager.ConfirmPendingOrderIds();
			ThirdSDKManager.Instance.OnPay(id, id, true);
		}
		else
		{
			ThirdSDKManager.Instance.OnPay(id, id, false);
		}
	}
	#endregion
	#region playerInfo
	public override void DoSetPlayerInfo()
	{
		base.DoSetPlayerInfo();
		// Exactly one native player-info call goes out: the register payload on a first entry, or
		// otherwise the login payload with IsRegister false.
		if (LSNetManager.Instance.enter_Game_Res != null && LSNetManager.Instance.enter_Game_Res.isFirst)
		{
			DoSetPlayerRegiter();
		}
		else
		{
			Dictionary<string, object> para = new Dictionary<string, object>();
			para.Add("IsRegister", false);
			para.Add(SDKAgent.PlayerInfo.RoleId.ToString(), string.Empty + PlayerData.Instance.roleID);
			para.Add(SDKAgent.PlayerInfo.RoleName.ToString(), PlayerData.Instance.playerRoleBase.name);
			para.Add(SDKAgent.PlayerInfo.RoleLv.ToString(), string.Empty + PlayerData.Instance.playerRoleDegree.generalDegree);
			para.Add(SDKAgent.PlayerInfo.RoleVipLv.ToString(), string.Empty + PlayerData.Instance.playerRoleVip.vipDegree);

			rennotia.LS2C_Login_Proof_Res.LoginGameServer currServer = LSNetManager.Instance.currGameServer;
			para.Add(SDKAgent.PlayerInfo.ServerName.ToString(), LSNetManager.Instance.GetServerName());
			para.Add(SDKAgent.PlayerInfo.ServerId.ToString(), currServer == null ? "0" : currServer.id.ToString());

			string serializedString = Json.Serialize(para);
			SDKAgent.AndroidNativeCallVoid(SDKAgent.AndroidFunc.DoSetPlayerInfo.ToString(), serializedString);
		}
		Debug.Log("MinolorSDK C# -- > DoSetPlayerInfo : IsLogin ");
	}

	public void DoSetPlayerRegiter()
	{
		base.DoSetPlayerInfo();
		// Builds the same fields as the login payload, but with IsRegister true; with no current
		// server the id goes out as "0".
		Dictionary<string, object> para = new Dictionary<string, object>();

		para.Add("IsRegister", true);
		para.Add(SDKAgent.PlayerInfo.RoleId.ToString(), string.Empty + PlayerData.Instance.roleID);
		para.Add(SDKAgent.PlayerInfo.RoleName.ToString(), PlayerData.Instance.playerRoleBase.name);
		para.Add(SDKAgent.PlayerInfo.RoleLv.ToString(),  string.Empty + PlayerData.Instance.playerRoleDegree.generalDegree);
		para.Add(SDKAgent.PlayerInfo.RoleVipLv.ToString(),  string.Empty + PlayerData.Instance.playerRoleVip.vipDegree);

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
		// Reaches the running Android activity through UnityPlayer's static currentActivity field
		// and returns the result of its getServiceId method. This works only on an Android player.
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
			string JO = jo.Call<string>("getServiceId");
			return JO;
		}
	}
	public override string GetUID()
	{
		// Until a login has supplied a UID, the device's unique identifier from SystemInfo is
		// returned instead.
		if (string.IsNullOrEmpty(UID))
		{
			return SystemInfo.deviceUniqueIdentifier;
		}
		return UID;
	}

	/// <summary>
	/// Parameter names used as map keys in analytics events. ToString yields each member name
	/// exactly as written, so renaming a member changes the key sent to the native side.
	/// </summary>
	enum AFInAppEventParameterName
	{
        af_registration_method,
        af_success,
        af_description,
        af_level,
        af_revenue,
        af_content_type,
        af_content_id,
        af_currncy,
        af_quantity,
        af_validated,
        af_receipt_id,
    }

	/// <summary>
	/// Event names passed as the logID of Gallenex_SendGameInfoLog; here too the member name itself
	/// is the text that gets sent.
	/// </summary>
	enum AFInAppEventType
	{
		COMPLETE_REGISTRATION,//完成注册
		TUTORIAL_COMPLETION, //教程完成
		ACHIEVEMENT_UNLOCKED, //副本完成
		LEVEL_ACHIEVED, //玩家等级达到
		PURCHASE,
}


	public override void AnalystPurchaseSuccess(string orderId)
	{
		// An order with no saved request sends nothing. The key is deleted and saved either way,
		// so a second call for the same order also sends nothing.
		string json = PlayerPrefs.GetString("VK_" + orderId, string.Empty);

		if (!string.IsNullOrEmpty(json))
		{
			// The saved payload was a string-to-string map, which MiniJSON reads back as a
			// string-to-object Dictionary that can be passed on unchanged.
			Dictionary<string, object> dict = (Dictionary<string, object>)Json.Deserialize(json);
			Gallenex_SendGameInfoLog(AFInAppEventType.PURCHASE.ToString(), dict);
		}
		PlayerPrefs.DeleteKey("VK_" + orderId);
		PlayerPrefs.Save();
	}

	public void Gallenex_SendGameInfoLog(string logID, Dictionary<string, object> map)
	{
		// Serializes the map and gives the native side two arguments: the event or log id, and the
		// JSON text.
		string json = Json.Serialize(map);
		SDKAgent.AndroidNativeCallVoid("Gallenex_SendGameInfoLog", logID, json);
	}

	public override void AnalystRoleLVUPorVIPUP(bool vipLvUP)
	{
		Dictionary<string, object> para = new Dictionary<string, object>();        
		// Sends the current general level as af_level under LEVEL_ACHIEVED.
		para.Add(AFInAppEventParameterName.af_level.ToString(), PlayerData.Instance.playerRoleDegree.generalDegree.ToString());
		Gallenex_SendGameInfoLog(AFInAppEventType.LEVEL_ACHIEVED.ToString(), para);
	}
	public override void AnalystRoleWealth(bool isConsume, UIUtil.ResourceId resID, int num, string place)
	{
		Dictionary<string, object> para = new Dictionary<string, object>();
		para.Add("roleLevel", PlayerData.Instance.playerRoleDegree.generalDegree.ToString());
		para.Add("roleVipLevel", PlayerData.Instance.playerRoleVip.vipDegree.ToString());
		// updateType is "0" for a consumption and "1" otherwise. The log id "9" is shared with
		// AnalystRoleItem, which sends the same fields.
		para.Add("updateType", isConsume ? "0" : "1");
		para.Add("itemId", resID.ToString());
		para.Add("itemName", UIUtil.GetResourceName(resID));
		para.Add("itemCount", num.ToString());
		para.Add("custom", place);
		Gallenex_SendGameInfoLog("9", para);
	}
	public override void AnalystRoleItem(bool isConsume, string ItemID, string itemName, int num, string place)
	{
		Dictionary<string, object> para = new Dictionary<string, object>();
		para.Add("roleLevel", PlayerData.Instance.playerRoleDegree.generalDegree.ToString());
		para.Add("roleVipLevel", PlayerData.Instance.playerRoleVip.vipDegree.ToString());
		para.Add("updateType", isConsume ? "0" : "1");
		// Same payload as AnalystRoleWealth, except that the item id and name come straight from
		// the caller instead of from a resource id.
		para.Add("itemId", ItemID);
		para.Add("itemName", itemName);
		para.Add("itemCount", num.ToString());
		para.Add("custom", place);
		Gallenex_SendGameInfoLog("9", para);
	}
	public override void AnalystRoleTask(int id, string taskName, int resultCode, string reason)
	{
		// Id 0 marks a tutorial step. af_success is "True" only when the name contains
		// "guide_67_", for example "guide_67_end", and "False" otherwise.
		if (id == 0)
		{
			bool success = false;
			if (taskName.Contains("guide_67_"))
			{
				success = true;
					}
			Dictionary<string, object> para = new Dictionary<string, object>();
			para.Add(AFInAppEventParameterName.af_success.ToString(), success.ToString());
			para.Add(AFInAppEventParameterName.af_content_id.ToString(), taskName);		
			Gallenex_SendGameInfoLog(AFInAppEventType.TUTORIAL_COMPLETION.ToString(), para);
		}
		else if (taskName.Contains("副本"))
		{
			// For any other id, an event is sent only when the name contains the marker text and
			// resultCode is 2; every other combination sends nothing.
			if (resultCode == 2)
			{
				Dictionary<string, object> para = new Dictionary<string, object>();
				para.Add(AFInAppEventParameterName.af_description.ToString(), taskName);
				Gallenex_SendGameInfoLog(AFInAppEventType.ACHIEVEMENT_UNLOCKED.ToString(), para);
			}
		}
	}

    public override bool IsShowLoginBtn(GameObject button)
    {
		// Relabels the button "Guest" and appends a handler with +=, so any handlers already on
		// the button still run. The handler records the Guest channel and counts two events.
		UIUtil.SetChildTextInSafe(button.transform, "Label", "Guest");
		UIEventListener.Get(button).onClick += (delegate (GameObject g) {
			chanel = LoginChanel.Guest;
			TalkingDataUtil.Instance.CountPlayerEventByMac("ClickXZGuestButton");
			TalkingDataUtil.Instance.CountPlayerEventByMac("ClickLoginButton");
		});
        return true;
    }

	public override bool IsShowLoginBtnExt1(GameObject button)
    {
		return false;
	}

	public override bool IsShowLoginBtnExt2(GameObject button)
    {
		UIUtil.SetChildSpriteIconAtlasInSafe(button.transform, "Sprite", "icon_login_vk");
		UIUtil.SetChildTextInSafe(button.transform, "Label", "VK");
		// The handler is assigned with =, which replaces any earlier ones. It records VK, shows
		// the waiting indicator that OnLogin hides on failure, and asks the native side for
		// "DoLoginVK".
		UIEventListener.Get(button).onClick = (delegate (GameObject g) {
			chanel = LoginChanel.VK;
			GUIRadar.Instance.Show(null);
			SDKAgent.AndroidNativeCallVoid("DoLoginVK");
			TalkingDataUtil.Instance.CountPlayerEventByMac("ClickVKButton");
			TalkingDataUtil.Instance.CountPlayerEventByMac("ClickLoginButton");
		});
		return true;
	}

	private void SetupLoginPage()
	{
        // The window opens asynchronously, and the callback switches it to the InputName page only
        // once it is ready.
        GUIManager.Instance.ShowWindowAsync<GUILogin>(null, page =>
        {
            page.ShowPage(GUILogin.Page.InputName, null);
        });
    }

	public string GetChannel()
	{
		// Facebook maps to "facebook_ru" and VK to "vk_ru"; Guest, the default, falls through to
		// "windows".
		if (chanel == LoginChanel.Facebook)
		{
			return "facebook_ru";
		}
		if (chanel == LoginChanel.VK)
		{
			return "vk_ru";
		}
		return "windows";
	}
	enum LoginChanel
	{
		Guest,
		Facebook,
		VK,
	}
	private string GetGooglePaySku(string itemid)
	{
		// A fixed map from the game's item id to a store SKU, rebuilt on each call. An id outside
		// its keys, such as "18", returns null, which DoPay treats as invalid.
		Dictionary<string, string> dict = new Dictionary<string, string>()
		{
			{"1", "gc_60diamond"},
			{"2", "gc_300diamond"},
			{"3", "gc_680diamond"},
			{"4", "gc_1280diamond"},
			{"5", "gc_1980diamond"},
			{"6", "gc_3280diamond"},
			{"7", "gc_6480diamond"},
			{"8", "gc_250diamond"},
			{"9", "gc_680_diamond"},
			{"10", "gc_980diamond"},
			{"11", "gc_4500diamond"},
			{"12", "gc_1800diamond"},
			{"13", "gc_160000diamond"},
			{"14", "gc_8666diamond"},
			{"15", "gc_14666diamond"},
			{"16", "gc_1990diamond"},
			{"17", "gc_0000diamond"},
		};
		string ret = null;
		if (dict.TryGetValue(itemid, out ret))
		{
			return ret;
		}
		return null;
	}
}
