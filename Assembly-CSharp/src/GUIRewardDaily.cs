/*
 * Daily reward window with three fixed slots: one for the diamond award and two for the other
 * awards. UpdateDate receives the server's award list and binds each slot through
 * RewardItem.Create. Create wires the slot's BtnOK to call Excute on the parent window and dims
 * the button when IsRunoutOffStorage reports true for that resource. Excute disables all three
 * buttons, sends the claim request with the award type, plays a sound and hides at once; the later
 * reply triggers harvest effects and third-party resource reporting.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class GUIRewardDaily : GUIWindow
{
	public GameObject goRewardDiamond;
	public GameObject goRewardRandom1;
	public GameObject goRewardRandom2;
	public GameObject button_exit;
    public GameObject HideOnclick;

	/// <summary>
	/// Pairs a slot's UI with its award entry. The listener's parameter holds this instance, and
	/// the bound OnItemClick hands it to Excute on the parent window.
	/// </summary>
	class RewardItem
	{
		public GameObject ui;
		public rennotia.Daily_Award_Interface_Res.Award_Mes data;
		public static RewardItem Create(GameObject uiObj, rennotia.Daily_Award_Interface_Res.Award_Mes mes, Action<GameObject, bool> callback)
		{
			Transform tu = uiObj.transform;
			RewardItem ri = new RewardItem ();
			ri.ui = tu.gameObject;
			ri.data = mes;

			// add button callback
			UIEventListener listener = tu.Find ("BtnOK").GetComponent<UIEventListener> ();
			listener.onClick = ri.OnItemClick;
			listener.parameter = ri;

			// set reward info
			UILabel numLabel = tu.Find ("Label_Num").GetComponent<UILabel> ();
			UISprite iconSprite = tu.Find ("Icon").GetComponent<UISprite> ();
            numLabel.text = string.Empty+mes.num;

			string unitName = string.Empty;
			string spriteName = string.Empty;

			// Diamond and unknown types leave enabled true; unknown types also leave spriteName
			// empty.
			bool enabled = true;
			switch (mes.type) {
			case (int)rennotia.Daily_Award_Interface_Res.Award_Item_Type_Key.T_GOLD:
				unitName = LocalConfigManager.Instance.GetScriptWordByID(80000018, "黄金");
				spriteName = LocalConfigManager.Instance.GetScriptWordByID(80000224, "金币 大");
                enabled = !PlayerData.Instance.IsRunoutOffStorage(PlayerData.EResourceType.Gold, 1);
				break;
			case (int)rennotia.Daily_Award_Interface_Res.Award_Item_Type_Key.T_STONE:
				unitName =  LocalConfigManager.Instance.GetScriptWordByID(80000064, "石材");
				spriteName = LocalConfigManager.Instance.GetScriptWordByID(80000225, "石块 大");
                enabled = !PlayerData.Instance.IsRunoutOffStorage(PlayerData.EResourceType.Stone, 1);
				break;
			case (int)rennotia.Daily_Award_Interface_Res.Award_Item_Type_Key.T_OIL:
				unitName =  LocalConfigManager.Instance.GetScriptWordByID(80000021, "石油");
				spriteName =  LocalConfigManager.Instance.GetScriptWordByID(80000226, "石油 大");
                enabled = !PlayerData.Instance.IsRunoutOffStorage(PlayerData.EResourceType.Oil, 1);
				break;
			case (int)rennotia.Daily_Award_Interface_Res.Award_Item_Type_Key.T_IRON:
				unitName =  LocalConfigManager.Instance.GetScriptWordByID(80000019, "钢材");
				spriteName = LocalConfigManager.Instance.GetScriptWordByID(80000227, "钢材 大");
                enabled = !PlayerData.Instance.IsRunoutOffStorage(PlayerData.EResourceType.Iron, 1);
				break;
			case (int)rennotia.Daily_Award_Interface_Res.Award_Item_Type_Key.T_DIAMOND:
				unitName =  LocalConfigManager.Instance.GetScriptWordByID(80000169, "钻石");
                spriteName = LocalConfigManager.Instance.GetScriptWordByID(80000228, "蓝钻 大");
				break;
			}
            callback(uiObj, enabled);
            iconSprite.spriteName = spriteName;
            return ri;
		}
		void OnItemClick(GameObject obj)
		{
			GUIRewardDaily gui = obj.GetComponentInParent<GUIRewardDaily>();
			gui.Excute (this);
		}
	}

    /// <summary>
    /// Shared by every slot: sets the enabled flag of BtnOK's UIEventListener component. It also
    /// tints the button sprite and its label white when active and a fixed grey when not.
    /// </summary>
    private Action<GameObject, bool> callback = (GameObject go, bool active) => {
        
        var BtnOK = go.transform.FindChild("BtnOK");
        (BtnOK.GetComponent<UIEventListener>() as UIEventListener).enabled = active;
        UISprite sp = BtnOK.GetComponent<UISprite>();
        UILabel label = BtnOK.GetComponentInChildren<UILabel>();
        Color color = Color.white;
        if (active) {
            sp.color = color;
            label.color = color;
        } else {
            color = new Color32(90, 90, 90, 255);
            sp.color = color;
            label.color = color;
        }
        return;
        
    };


	public override void Awake()
	{
		base.Awake();
		UIEventListener.Get(button_exit.gameObject).onClick = OnClick;
        UIEventListener.Get(HideOnclick).onClick = OnClick;
	}

	public override void Show(object data = null)
	{
		base.Show(data);

		// Buttons are re-enabled only when there is no dailyAwardType or its isReward flag is set.
		// Otherwise they keep the state that UpdateDate or Excute left.
		if (PlayerData.Instance.dailyAwardType == null || PlayerData.Instance.dailyAwardType.isReward)
			SetAwardButtonEnable (true);
	}

	public override void Hide()
	{
		base.Hide();
	}


	/// <summary>
	/// Three names close the window: the exit button's, HideOnclick's and "BackBtn". Other clicks
	/// are ignored and base.OnClick is never called. RewardDailyTrainController.Stay runs first
	/// when that controller exists.
	/// </summary>
	protected override void OnClick (GameObject g) {
		if (g.name == button_exit.name || g.name == HideOnclick.name || g.name == "BackBtn")
		{
			if (RewardDailyTrainController.Instance)
			{
				RewardDailyTrainController.Instance.Stay();
			}
			Hide();
		}
	}

	void SetAwardButtonEnable(bool enabled)
	{
        callback(goRewardDiamond, enabled);
        callback(goRewardRandom1, enabled);
        callback(goRewardRandom2, enabled);
	}
	/// <summary>
	/// args[0] must be a Daily_Award_Interface_Res. The first diamond entry is bound to the diamond
	/// slot and removed from the message's own list. The loop breaks at once because a List
	/// enumerator throws once its list changes. The first two remaining entries go to the random
	/// slots, so at least two must be left.
	/// </summary>
	public override void UpdateDate (params object[] args)
	{
		rennotia.Daily_Award_Interface_Res mes = (rennotia.Daily_Award_Interface_Res)args[0];
		foreach (var data in mes.awardList) {
			if(data.type == (int)rennotia.Daily_Award_Interface_Res.Award_Item_Type_Key.T_DIAMOND)
			{
				RewardItem.Create(goRewardDiamond, data,callback);
				mes.awardList.Remove(data);
				break;
			}
		}

		RewardItem.Create (goRewardRandom1, mes.awardList[0],callback);
        RewardItem.Create (goRewardRandom2, mes.awardList[1],callback);
	}
	
	/// <summary>
	/// Award types 1 to 5 map to the gold, stone, oil and iron factories and the headquarters; any
	/// other type leaves None.
	/// </summary>
	void Excute(RewardItem item)
	{
		SetAwardButtonEnable (false);
		
		BuildingData.EBuildingFunctionType fun = BuildingData.EBuildingFunctionType.None;
		switch (item.data.type) {
		case 1:
			fun = BuildingData.EBuildingFunctionType.GoldFactory;
			break;
		case 2:
			fun = BuildingData.EBuildingFunctionType.StoneFactory;
			break;
		case 3:
			fun = BuildingData.EBuildingFunctionType.OilFactory;
			break;
		case 4:
			fun = BuildingData.EBuildingFunctionType.IronFactory;
			break;
		case 5:
			fun = BuildingData.EBuildingFunctionType.Headquarters;
			break;
		}
		
		
		GUIMain gui= GUIManager.Instance.GetWindow<GUIMain> ();
		PlayerWealthResourceItem Resitem= gui.GetRecourceIconItem (fun);

        // Non-headquarters resource icons get UpdateDelay(5) before the request, and the reply
        // sets UpdateDelay(1.2f) whatever its errorCode.
        if (Resitem.FunctionType != BuildingData.EBuildingFunctionType.Headquarters)
            Resitem.UpdateDelay(5);

        NetSender.Instance.Daily_Award_Reward_Req(item.data.type, (NetManager.RevCallBackWithPacket)((Packet p) => 
		{
			rennotia.Daily_Award_Reward_Res msg= (rennotia.Daily_Award_Reward_Res)p.data;
			
			// When errorCode is 10000, the award count is reported in the argument position
			// matching its type, 1 to 5, with zero in every other position.
			if(msg.errorCode == 10000)
			{
				if(RewardDailyTrainController.Instance)
				{
					GUITips.ReleaseHarvestResourceIcon(RewardDailyTrainController.Instance.transform, fun, item.data.num);
				}
				//三方SDK统计资源获得
				ThirdSDKManager.Instance.DoCountPlayerResource(
					item.data.type == 1?item.data.num:0,
					item.data.type == 2?item.data.num:0,
					item.data.type == 3?item.data.num:0,
					item.data.type == 4?item.data.num:0,
					item.data.type == 5?item.data.num:0,
					LocalConfigManager.Instance.GetScriptWordByID(80001437, "每日火车奖励")); 

			}
			Resitem.UpdateDelay (1.2f);
		}));
		// Sound and Hide run right after sending, without waiting for the reply.
		SoundManager.Instance.PlayResourceHavsted(fun);

		Hide ();
	}

    
}
