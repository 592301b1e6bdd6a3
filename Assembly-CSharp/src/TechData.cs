/*
 * Tracks the player's technologies and the one tech upgrade currently running in the tech-center
 * building. Server queue data reaches setTechnologyUpgradeUpdate and then
 * TechUpgradeData.UpdateData, which starts a countdown timer. Begin, accelerate and cancel
 * requests all go through SetUpgradeTechnology. On success it either restarts the timer or calls
 * TechUpgradeEnd, which resets the building and shows the reward. When the timer finishes on its
 * own, OnTickDone sends the finishing request and also ends in TechUpgradeEnd. All paths share
 * state through TechData.Instance, and buildingModel may stay null until BindBuildingModel or
 * TechUpgradeEnd sets it.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class TechData : GameData
{
	/// <summary>
	/// TechData holds a single instance of this class, so only one upgrade is tracked at a time.
	/// Starting a new one through UpdateData clears the previous timer first.
	/// </summary>
	public class TechUpgradeData
	{
		public TimeManager.Timer upgradeTimer;         //timer
		public Player_Queue_Res.Player_Tech upgradeData;//服务器容器
		public float leftTime;						   //剩余时间
		public DicTech currDictech;					   //当前科技
		public bool canHelp;						   //是否在联盟
		/// <summary>
		/// Limits the work done in OnTick to roughly once per second of countdown. It is reset to
		/// MaxValue so the first tick after a start always passes.
		/// </summary>
		private float ticker = float.MaxValue;
		/// <summary>
		/// Needs both a live timer and positive time. ClearTimer sets leftTime to -1, so this reads
		/// false after any clear.
		/// </summary>
		public bool IsUpgrding
		{
			get
			{
				return upgradeTimer != null && leftTime > 0;
			}
		}
		/// <summary>
		/// 清除升级
		/// </summary>
		public void ClearTimer()
		{
			if(upgradeTimer != null)
			{
				TimeManager.Instance.StopTimer(upgradeTimer);
			}
			upgradeTimer = null;
			leftTime = -1;
		}
		/// <summary>
		/// 升级计时渲染
		/// </summary>
		public void UpdateTimer()
		{
			// The server's leftTime is divided by 1000, so 90000 becomes 90 seconds. A value of
			// zero or less starts no timer and leaves leftTime unchanged.
			if(upgradeData != null && upgradeData.leftTime > 0)
			{
				leftTime = upgradeData.leftTime /1000f;
				upgradeTimer = new TimeManager.Timer(leftTime,OnTick,OnTickDone);
				TimeManager.Instance.StartTimer(upgradeTimer);

				// Building visuals are updated only when the tech-center model has been bound.
				if(TechData.Instance.buildingModel != null)
				{
					// update building
					TechData.Instance.buildingModel.buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingProducing;
					TechData.Instance.buildingModel.ShowTimer(true);

					// update ui
					ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange);
				}

			}
			ticker = float.MaxValue;
		}

		private void OnTick(float remain,float passed,float delta)
		{
			this.leftTime = remain;

			// Each pass moves the threshold one second below the current remaining time: at 59.98
			// the threshold becomes 58.98, and later ticks pass again only at or below it.
			if(remain <= ticker)
			{
				ticker = remain-1;
				
				// Fires LeftTimeChange only when VIP free acceleration is available and leftTime
				// equals exactly freeAccMinutes*60-1. For example, 5 minutes gives 299.
				if(GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeTech,remain)
				   &&
				   this.leftTime==GameDataManager.Instance.vipData.VIPInfo.freeAccMinutes*60-1)
				{
					ObserverManager.Instance.Notify (ObserverManager.EType.LeftTimeChange);
				}
			}
		}


		/// <summary>
		/// 升级计时器完毕
		/// </summary>
		private void OnTickDone()
		{
			// ClearTimer keeps upgradeData, so the request and callback below can still read the
			// type and level. TechUpgradeEnd runs whatever errorCode comes back, while the queue
			// and tech list are re-requested only on success.
			ClearTimer();
			upgradeTimer = null;
			leftTime = 0;
			NetSender.Instance.TechUpdate(upgradeData.techTypeID,3,upgradeData.techLevel,(Packet p)=>{
				Tech_Update_Res res = p.data as Tech_Update_Res;
				if(res.errorCode == 10000)
				{
					// pull server queue
					NetSender.Instance.PlayerQueue(2,2,2,1,2,null);
					// pull player tech list
					NetSender.Instance.PlayerTech(null);
				}
				TechData.Instance.TechUpgradeEnd(TechData.Instance.buildingModel,3,upgradeData.techTypeID,upgradeData.techLevel);
			});
		}
		/// <summary>
		/// 检查是否有任何升级正在进行中，不一定是本科技的
		/// </summary>
		public bool IsAnyUpdating()
		{
			return upgradeTimer != null && leftTime > 0;
		}
		/// <summary>
		/// 使用道具加速升级
		/// </summary>
		public void AccelerateUseItem(int itemID,int itemNum,NetManager.RevCallBack callBack)
		{
			GUIRadar.Instance.Show();
			GameDataManager.Instance.depotData.ConsumeItem(itemID,itemNum);
			NetSender.Instance.Item_Accelerate_Use(TechData.Instance.buildingModel.buildingData.buildingID,itemID,itemNum,Item_Accelerate_Use_Req.Accelerate_Type.TECH,(Packet pak)=>{
				GUIRadar.Instance.Hide();
				Item_Accelerate_Use_Res res = (Item_Accelerate_Use_Res)pak.data;
				if(res.errorCode == 10000)
				{
					NetSender.Instance.PlayerQueue(2,3,2,1,2,(Packet p)=>{
						Player_Queue_Res row = (Player_Queue_Res)p.data;
						// If the refreshed queue has no tech, or a different tech type, the
						// accelerate is taken to have finished the upgrade. The timer is stopped
						// and the tech-center building is returned to normal.
						if(row.roleTech == null || row.roleTech.techTypeID != currDictech.techTypeID)
						{
							// clear timer if done
							if(upgradeTimer != null)
							{
								TimeManager.Instance.StopTimer(upgradeTimer);// clear now !! quick!!!
								upgradeTimer = null;
							}
							BuildingControl _bc = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TechCenter);
							_bc.ShowTimer(false);
							_bc.buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;
							_bc.PlayEffects(BuildingControl.StateEffect.TacticsTechFinished);
							NetSender.Instance.PlayerTech(null);
						}
						NetSender.Instance.Item_Player_Own_Request((Packet p2)=>{ if(callBack!=null)callBack(); });
					});
				}
			});
		}
		public void UpdateData(Player_Queue_Res.Player_Tech upgrade)
		{
			if(upgradeData != null)
			{
				ClearTimer();
			}
			upgradeData = upgrade;
			// The config entry is looked up one level below the upgrade's target level and clamped
			// at 0: a target of 5 reads level 4, and a target of 0 reads 0.
			this.currDictech = LocalConfigManager.Instance.getDicTech(upgrade.techTypeID,Mathf.Clamp(upgrade.techLevel-1,0,upgrade.techLevel));
			// Help is offered only when the upgrade has not been helped yet and the player belongs
			// to a faction.
			if(upgrade.isHelp == false && (bool)PlayerData.Instance.roleIsInFaction)
			{
				canHelp = true;
			}
			else
			{
				canHelp = false;
			}
			UpdateTimer();
		}
		/// <summary>
		/// 正常升级科技
		/// </summary>
		public void Upgrade(DicTech dicTechcurr,NetManager.RevCallBackWithPacket onSuccess)
		{
			if(dicTechcurr == null)
				return;
			
			NetManager.RevCallBack sending = ()=>{
				GUIRadar.Instance.Show();//do not hide this. it`ll hide somewhere.
				TechData.Instance.SetUpgradeTechnology(dicTechcurr.techTypeID,(int)Tech_Update_Req.TechUpdate_Type.TUT_Begin,dicTechcurr.techLevel+1,onSuccess);
			};

			if(PlayerData.Instance.IsShowBuyResourceUseDiamond(0,dicTechcurr.techConsumeGold,0,0,0,(buyState)=>{
				if(GUIUseDiamond.BuyState.OK == buyState)
				{
					int needConsumeDia = PlayerData.Instance.GetConsumeDiamond(0,dicTechcurr.techConsumeGold);
					if(!PlayerData.Instance.IsDiamondEnough(needConsumeDia))
					{
						GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000010,"钻石不足"));
						PlayerData.Instance.ShowBuyDiamondPanel();
						return;
					}
					
					sending();
				}
			}) == false)
			{
				sending();
			}
		}



		/// <summary>
		/// 加速升级  钻石完成升级,和结束升级
		/// </summary>
		public void Acceleration(NetManager.RevCallBackWithPacket onSuccess=null)
		{
			// Calls with less than 2 seconds left are ignored.
			if(leftTime < 2)
				return;
			
			string title = LocalConfigManager.Instance.GetScriptWordByID(80000913, "加速完成升级");
			
			int needDiamond = 0;
			string updateDesc= string.Empty;
			needDiamond = GameDataManager.Instance.playerData.GetConsumeDiamond((int)leftTime,0);
			updateDesc = LocalConfigManager.Instance.GetScriptWordByID(80000073,"是否花费 ") + 
				string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000551,"蓝钻，立即完成科技升级。"),needDiamond);


			System.Action send = () =>{
				TechData.Instance.SetUpgradeTechnology(TechData.Instance.techUpgradeData.upgradeData.techTypeID,(int)Tech_Update_Req.TechUpdate_Type.TUT_Accelerate,TechData.Instance.techUpgradeData.upgradeData.techLevel,onSuccess);
			};
			System.Action checkDia = () =>{
				// The cost is computed again when the player confirms, because the timer keeps
				// counting down while the dialog is open.
				if(!PlayerData.Instance.IsDiamondEnough(PlayerData.Instance.GetConsumeDiamond((int)leftTime, 0)))
				{
					//钻石
					GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000010,"钻石不足"));
					PlayerData.Instance.ShowBuyDiamondPanel();
				}
				else
				{
					send();
				}
			};

			// With VIP free acceleration available for the remaining time, the request is sent
			// with no confirmation dialog and no diamond check.
			bool vfa = GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeTech,leftTime);

			if(vfa == false)
			{
				GUIManager.Instance.ShowWindowAsync<GUIConfirm>(null,(gui)=>{
					gui.RefreshVIP(title,updateDesc,checkDia,null,(int)leftTime,LocalConfigManager.Instance.GetScriptWordByID(80000074,"确定"),GUIConfirm.moneyType.None);
					
					// 倒计时 of vip
					gui.TimerAccerationVIP(leftTime);
				});
			}
			else
			{
				send();
			}
		}

		/// <summary>
		/// 取消升级:科技升级取消返回= 升级消耗资源的百分比
		/// </summary>
		public void Cancel(NetManager.RevCallBackWithPacket onSuccess=null)
		{
			GUIDialog.Info info = new GUIDialog.Info();
			info.title = LocalConfigManager.Instance.GetScriptWordByID(80000095,"取消升级");
			info.content = LocalConfigManager.Instance.GetScriptWordByID(80000994,"确认取消升级吗，取消升级将返回50%资源。");
			info.type = GUIDialog.EType.OKAndCancel;
			// Only the OK button sends TUT_Cancel, using the type and level of the upgrade now
			// running.
			info.okCallBack = ()=>{
				TechData.Instance.SetUpgradeTechnology(TechData.Instance.techUpgradeData.upgradeData.techTypeID,(int)Tech_Update_Req.TechUpdate_Type.TUT_Cancel,TechData.Instance.techUpgradeData.upgradeData.techLevel,onSuccess);
			};
			GUIManager.Instance.ShowWindowAsync<GUIDialog>(info);
		}
	}

	public TechUpgradeData techUpgradeData = new TechUpgradeData();
    public List<Player_Tech_Res.Tech> techList = new List<Player_Tech_Res.Tech>();

    public const int TopLevel = 20;

    /// <summary>
    /// The tech-center building control, which can be null. BindBuildingModel sets it, and so does
    /// TechUpgradeEnd when it is called without a control.
    /// </summary>
    public BuildingControl buildingModel;

    public static TechData Instance
    {
        get
        {
            return GameDataManager.Instance.techData;
        }
    }

	/// <summary>
	/// 升级科技的操作返回
	/// </summary>
    public void SetUpgradeTechnology(int techTypeID, int techOp, int techLevel, NetManager.RevCallBackWithPacket callback = null)
    {

		GUIRadar.Instance.Show();

		// The remaining time is captured before sending the request. On success TechUpgradeEnd
		// calls ClearTimer, which resets leftTime to -1 before the handler below reads it. For
		// operations other than accelerate, this value is 1.
		float leftTime = ((Tech_Update_Req.TechUpdate_Type)techOp == Tech_Update_Req.TechUpdate_Type.TUT_Accelerate && techUpgradeData != null ) ? techUpgradeData.leftTime : 1;

		// Because the handler is combined with +=, the caller's callback runs first and this
		// resource-tracking handler second. With a null callback, only this handler runs.
		callback += (Packet pn) => {
						
						DicTechType dictechType = LocalConfigManager.Instance.getDicTech(techTypeID);
						DicTech dictech = techUpgradeData.currDictech;
						// Costs come from currDictech. For a begin request, UpdateData has just
						// set it from the reply, one level below the reply's techLevel.
						if(dictech == null || dictechType == null)return;

						if((Tech_Update_Req.TechUpdate_Type)techOp == Tech_Update_Req.TechUpdate_Type.TUT_Begin) // 开始升级
							{
								// 扣除金币
								string comment = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001316,"升级{0}级{1}"),techLevel,LocalConfigManager.Instance.GetWordByID(dictechType.techName));
								ThirdSDKManager.Instance.DoCountPlayerResource(-dictech.techConsumeGold,0,0,0,0,comment);
							}
							else if((Tech_Update_Req.TechUpdate_Type)techOp == Tech_Update_Req.TechUpdate_Type.TUT_Cancel) // 取消升级科技
							{
								// 返回资源
								string comment = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001315,"取消升级{0}级{1}"),techLevel,LocalConfigManager.Instance.GetWordByID(dictechType.techName));
								ThirdSDKManager.Instance.DoCountPlayerResource(dictech.techConsumeGold,0,0,0,0,comment);
							}
							else if((Tech_Update_Req.TechUpdate_Type)techOp == Tech_Update_Req.TechUpdate_Type.TUT_Accelerate) // 加速完成中
							{

								
								string comment = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001325, "加速完成升级{0}级{1}"),techLevel,LocalConfigManager.Instance.GetWordByID(dictechType.techName));
								// A free VIP accelerate is reported as a zero-diamond change.
								// Otherwise the diamond cost for the captured seconds is reported
								// as spent.
								if(GameDataManager.Instance.vipData.IsVIPFreeAccrate( VipData.VIPAccrateType.UpgradeTech, (int)leftTime ))
								{
									ThirdSDKManager.Instance.currSDKAgent.AnalystRoleWealth(true,UIUtil.ResourceId.Diamond,0,comment);
								}
								else
								{
									int needConsumeDia = PlayerData.Instance.GetConsumeDiamond((int)leftTime,0);
									ThirdSDKManager.Instance.DoCountPlayerResource(0,0,0,0,-needConsumeDia,comment);
								}
							}
							else if((Tech_Update_Req.TechUpdate_Type)techOp == Tech_Update_Req.TechUpdate_Type.TUT_FinishByDiamond)//立即完成（科技），消耗蓝钻——完成升级行为
							{
								
								string comment = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001326, "钻石立即完成升级{0}级{1}"),techLevel,LocalConfigManager.Instance.GetWordByID(dictechType.techName));
								// Finishing by diamond prices the config's full techConsumeTime,
								// not the time remaining.
								ThirdSDKManager.Instance.DoCountPlayerResource(0,0,0,0,-PlayerData.Instance.GetConsumeDiamond(dictech.techConsumeTime,0),comment);
							}
						};


		NetSender.Instance.TechUpdate(techTypeID,techOp,techLevel,(Packet pak)=>{
			Tech_Update_Res res = (Tech_Update_Res)pak.data;
			if(res.errorCode == 10000)
			{
				if((Tech_Update_Req.TechUpdate_Type)techOp == Tech_Update_Req.TechUpdate_Type.TUT_Begin) // 开始升级
				{
					Player_Queue_Res.Player_Tech tu = new Player_Queue_Res.Player_Tech();
					tu.techTypeID = res.techTypeID;
					tu.techLevel = res.techLevel;
					// UpdateTimer divides this value by 1000, so the start and end difference is
					// treated as milliseconds.
					tu.leftTime = (res.endTime - res.startTime);
					// Setting isHelp when the player is not in a faction makes UpdateData leave
					// canHelp false.
					tu.isHelp = !(bool)PlayerData.Instance.roleIsInFaction;
					
					techUpgradeData.UpdateData(tu);

					// update models
					if(buildingModel != null && buildingModel.buildingData !=null)
					{
						buildingModel.buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingProducing;
						buildingModel.ShowTimer(true);
					}

					// update ui 发出消息通知下层UI
					ObserverManager.Instance.Notify(ObserverManager.EType.TechUpgradeRefresh);
				}
				else if((Tech_Update_Req.TechUpdate_Type)techOp == Tech_Update_Req.TechUpdate_Type.TUT_Cancel || // 取消升级科技
				        (Tech_Update_Req.TechUpdate_Type)techOp == Tech_Update_Req.TechUpdate_Type.TUT_Accelerate || // 加速完成中
				        (Tech_Update_Req.TechUpdate_Type)techOp == Tech_Update_Req.TechUpdate_Type.TUT_FinishByDiamond /*立即完成钻石科技升级*/ )
				{
					TechUpgradeEnd(buildingModel,techOp,techTypeID,techLevel);
				}
				
				ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange);
				
				// The callback runs only on success. On failure the queue is requested again so
				// the building state can resync, and the radar is hidden in both cases.
				if(callback != null) 
					callback(pak);
			}
			else
			{
				// try hide animation if failed
				NetSender.Instance.PlayerQueue(2,3,2,1,2,null);
			}

			GUIRadar.Instance.Hide();
		});
    }

    /// <summary>
    /// A non-null record restarts the countdown. A null record means no tech upgrade is queued, so
    /// a tech center that is unlocked but still shown as producing is reset to normal. The data
    /// lookup is used when no model is bound.
    /// </summary>
    public void setTechnologyUpgradeUpdate(Player_Queue_Res.Player_Tech res)
    {
        if (res != null)
        {
            techUpgradeData.UpdateData(res);
        }
        else
        {
        	// if res is null , then the building is regardless of the queue effect ,so we must check it here
        	BuildingData.SingleBuildingData building = null;
        	if(buildingModel == null)
        	{
				building = BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.TechCenter);
			}
			else
			{
				building = buildingModel.buildingData;
			}
			if(building != null 
			   && building.buildingLockType == BuildingData.EBuildingLockType.BuildNormal
			   &&building.buildingWorkType == BuildingData.EBuildingWorkType.BuildingProducing)
			{
				building.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;
				building.SetBuildingModelStatus();
			}
        }

        ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange, this);
        ObserverManager.Instance.Notify(ObserverManager.EType.TechUpgradeRefresh);
    }
    /// <summary>
    /// 科技升级结束
    /// </summary>
    public void TechUpgradeEnd(BuildingControl buildingControl,int techOp,int techTypeID,int techLevel)
	{
		this.techUpgradeData.ClearTimer();
		
		if(buildingControl == null)
		{
			BuildingData.SingleBuildingData building = BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.TechCenter);
			building.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;
			if(building.buildingModel == null)return;
			buildingControl = buildingModel = building.buildingModel;
		}

		// in scene
		if(GameStatusManager.Instance.currGameState!=GameStatusManager.EGameState.Base)
		{
			return;
		}



		// in base , update the buidling
		buildingControl.buildingData.buildingWorkType = BuildingData.EBuildingWorkType.BuildingNormal;
		buildingControl.ShowTimer(false);
		
		if((Tech_Update_Req.TechUpdate_Type)techOp != Tech_Update_Req.TechUpdate_Type.TUT_Cancel)// 取消不提示升级
		{
			// 通知界面更新
			DicTech dt = LocalConfigManager.Instance.getDicTech(techTypeID,techLevel);
			DicTech dtref = LocalConfigManager.Instance.getDicTech(techTypeID,techLevel-1);
			if(dt!=null)
			{
				// Exp comes from the entry one level below when one exists, otherwise from the
				// reached level. For example, reaching level 3 uses level 2's getExp.
				if(dtref != null)  // 奖励 要减去原来的科技带来的奖励
				{
					// The second argument is true only for an accelerate operation.
					buildingControl.RewardExp(dtref.getExp,(Tech_Update_Req.TechUpdate_Type)techOp == Tech_Update_Req.TechUpdate_Type.TUT_Accelerate);
				}
				else
				{
					buildingControl.RewardExp(dt.getExp,(Tech_Update_Req.TechUpdate_Type)techOp == Tech_Update_Req.TechUpdate_Type.TUT_Accelerate);
				}

				DicTechType dtt = LocalConfigManager.Instance.getDicTech(techTypeID);
				string technlogyName = LocalConfigManager.Instance.GetWordByID(dtt.techName);
				GUITips.Instance.ShowMessageOverHeadOf(buildingControl.transform,technlogyName + LocalConfigManager.Instance.GetScriptWordByID(80000892," 已升级至")+dt.techLevel+LocalConfigManager.Instance.GetScriptWordByID(80000044,"级"), 100, UIUtil.Color32Define.Green);// 升级提示科技名称			
				buildingControl.PlayEffects(BuildingControl.StateEffect.TacticsTechFinished); // 播放建筑声效
			}
		}
		
		ObserverManager.Instance.Notify(ObserverManager.EType.BuildingStateChange, this);
		ObserverManager.Instance.Notify(ObserverManager.EType.TechUpgradeRefresh);
	}

    /// <summary>
    /// True only while an upgrade is counting down and its type matches techID.
    /// </summary>
    public bool IsUpdating(int techID)
    {
		bool _result = false;
		if(techUpgradeData.IsAnyUpdating() && 
		   this.techUpgradeData.upgradeData.techTypeID == techID)
		{
			_result = true;
		}
        return _result;
    }
    public class ItemTechData
    {
        public bool IsUnlocked;
        public DicTechType dicTechType;
        public DicTech dicTech;
    }

    /// <summary>
    /// Caches the tech-center control. If an upgrade is still counting down, it restores the
    /// producing state and shows the timer on that building.
    /// </summary>
    public void BindBuildingModel()
    {
        BuildingControl building = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TechCenter);
        buildingModel = building;
        if (techUpgradeData != null && techUpgradeData.IsAnyUpdating())
        {
            buildingModel.WorkType = BuildingData.EBuildingWorkType.BuildingProducing;
            building.ShowTimer(true);
        }
    }

    /// <summary>
    /// Only the first effect slot is compared, and the first matching tech in list order is
    /// returned.
    /// </summary>
    public Player_Tech_Res.Tech GetTechAffect(int effectId)
    {
        foreach (Player_Tech_Res.Tech tech in techList)
        {
            if (tech.techEffectID1 == effectId)//目前技术（第一效果）
            {
                return tech;
            }
        }
        return null;
    }

    public Player_Tech_Res.Tech GetTech_TypeID(int TypeID)
    {
        foreach (Player_Tech_Res.Tech tech in techList)
        {
            if (tech.techTypeID == TypeID)
            {
                return tech;
            }
        }
        return null;
    }

    public int GetLevelUpNeedCenter(int techLevel)
    {
    	// For example, tech level 3 requires a tech center at level 7.
    	return techLevel*2+1;
    }

    /// <summary>
    /// Returns one entry per configured tech type. A type is unlocked when the tech center's level
    /// meets its requirement, and always when the player already owns it, even without a tech
    /// center. Unowned types get their level-0 config entry.
    /// </summary>
    public List<ItemTechData> GetPlayerTechStatusList()
    {
        List<ItemTechData> list = new List<ItemTechData>();

        BuildingData.SingleBuildingData centerBuiding = BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.TechCenter);
        foreach (DicTechType techType in LocalConfigManager.Instance.AllDicTechType.DataItems)
        {
            ItemTechData td = new ItemTechData();
            td.IsUnlocked = centerBuiding != null && !(techType.requrieTechCenterLevel > centerBuiding.buildingLevel);
            Player_Tech_Res.Tech playerTech = techList.Find(f => f.techTypeID == techType.techTypeID);
            if (playerTech != null)
            {
				td.dicTech = LocalConfigManager.Instance.getDicTech(playerTech.techTypeID, playerTech.techLevel);
				td.IsUnlocked = true;
            }
            else
            {
                td.dicTech = LocalConfigManager.Instance.getDicTech(techType.techTypeID, 0);
            }
            td.dicTechType = techType;
            list.Add(td);
        }
        return list;
    }

}
