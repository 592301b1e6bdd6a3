/*
 * Keeps the floating widgets above one building in step with that building's state: level-up icon,
 * harvest icon, progress timer, free-speedup button, help button, function hint, army-supply arrow
 * and the edit popup. Initialize binds the handler to a BuildingControl, works out a world anchor
 * from the child collider named "Cube", and subscribes showTipUI to a set of observer events.
 * OnDestroy unsubscribes and destroys the spawned widgets. showTipUI reads lock, work and function
 * type from buildingData and from shared data singletons to decide which of the speedup, help and
 * function widgets should exist. Each of those is created lazily through GUIMain under mTranUI,
 * and destroyed and nulled when hidden. Update calls OnUpdate every frame while enabled; OnUpdate
 * scales the widget root with camera pinch and periodically raycasts to show the level icon only
 * when this building is the one hit.
 */
using System.Collections.Generic;
using UnityEngine;

using BuildData = BuildingData;
using rennotia;

/// <summary>
/// Widget fields stay null while their widget is hidden, and the code tests them for null instead
/// of keeping separate visibility flags, so every hide path must null the field after destroying
/// it.
/// </summary>
public class BuildingUIHandler : UIWorldItemHandler
{
#region ####################Variable
	/// <summary>
	/// Set by Initialize; every Show method and showTipUI read building and buildingData, so
	/// Initialize must run before any of them.
	/// </summary>
	public BuildingControl building;
	public BuildData.SingleBuildingData buildingData;
#region --------------------ShowingUI
	//升级等级ui
	[HideInInspector]
	public UISprite LevelUpIcon;
	//收割ui local 0
	[HideInInspector]
	public MainUI.HavstResourceIconUIItem HavstResouceUI;
	//功能按钮ui
	[HideInInspector]
	public MainUI.FunctionIconUIItem FuntionIconUI;
	//快速完成按钮ui
	[HideInInspector]
	public MainUI.PrefaVIPfreeAcceration VIPfreeUI;
	//建造进度ui
	[HideInInspector]
	public MainUI.BuildProgressTimer ProgressTimer;
	//请求军团增援ui
	[HideInInspector]
	public MainUI.CorpsHelpBtn corpsHelpUI;
	//编辑按钮ui
	[HideInInspector]
	public MainUI.BuildPopComandUI commandUI;
	[HideInInspector]
	public MainUI.JiantouInArmySupply armySupplyUI;
	/// <summary>
	/// Private, unlike the other widgets, and only created or removed through ShowSprite_NewUnlock.
	/// </summary>
	private UISprite Sprite_NewUnlock;
#endregion
	/// <summary>
	/// World-space anchor for the level-up icon and the target of the visibility raycast; it keeps
	/// Vector3.one if Initialize finds no collider named "Cube".
	/// </summary>
	private Vector3 posLvWorld = Vector3.one;
	/// <summary>
	/// Local position of the edit popup under this transform; posOffset is the downward shift
	/// applied to the other widgets while that popup is open.
	/// </summary>
	private Vector3 posCommand = new Vector3(0f, -200, 0f);
	private Vector3 posOffset = new Vector3(0f, -100, 0f);
	private Vector3 posProgressTimer = new Vector3(0f, 0f, 0f);
	/// <summary>
	/// Default local offsets of the speedup and help buttons under mTranUI; OnDismissCommandUI
	/// restores them.
	/// </summary>
	private Vector3 posVIPfreeUI = new Vector3(40f, 25f, 0f);
	private Vector3 poscorpsHelpUI = new Vector3(44f, 80f, 0f);

    /// <summary>
    /// Compared with the parent name of the collider hit by the raycast in OnUpdate, so it must
    /// match the building GameObject's name.
    /// </summary>
    public string mBuildModelName;
	/// <summary>
	/// Prevents a second Initialize from adding duplicate subscriptions and makes the unsubscribe
	/// in OnDestroy run only after a subscribe.
	/// </summary>
	private bool registed = false;
	/// <summary>
	/// Counts OnUpdate calls between raycasts.
	/// </summary>
	private int tickCount = 0;
#endregion

#region ####################Method
	#region --------------------初始化
	public void Initialize(BuildingControl buildingcontroll)
	{
		this.building = buildingcontroll;
		this.buildingData = buildingcontroll.buildingData;
		// Every child BoxCollider is scanned; if several are named "Cube", the last one found sets
		// the anchor.
		BoxCollider[] arrColiders = building.GetComponentsInChildren<BoxCollider>();
		foreach (BoxCollider coll in arrColiders)
		{
			if (coll.name == "Cube")
			{
				Vector3 tranPos = coll.transform.localScale;
				Vector3 Pos = coll.transform.position;
				Vector3 scale = building.transform.localScale;
				// Half the collider's world width minus 2, negated for z. Example: building scale
				// 1, collider size 10 and collider scale 1 give x = 10/2 - 2 = 3 and z = -3. The
				// anchor is then Pos + (3, 0, -3), which is 2 units inside the +x / -z corner,
				// with y forced to 0.
				float x = scale.x * coll.size.x * tranPos.x / 2 - 2;
				float z = -(scale.z * coll.size.z * tranPos.z / 2 - 2);
				posLvWorld = new Vector3(Pos.x + x, 0, Pos.z + z);
			}
		}
		mBuildModelName = buildingcontroll.name;
		// Subscribing comes last because the callbacks read buildingData, which must already be
		// assigned.
		RegisterNotify(true);
	}
	#endregion
	/// <summary>
	/// Destroying the GameObject triggers OnDestroy, which does the unsubscribing and widget
	/// cleanup.
	/// </summary>
	public void Release()
	{
		GameObject.Destroy(gameObject);
	}
	void OnDestroy()
	{
		// Unsubscribes before tearing down widgets, so no event calls showTipUI on a handler that
		// is being destroyed.
		RegisterNotify(false);
		if (ProgressTimer != null)
		{
			GameObject.Destroy(ProgressTimer.gameObject);
		}
		if (HavstResouceUI != null)
		{
			GameObject.Destroy(HavstResouceUI.gameObject);
		}
		if (LevelUpIcon != null)
		{
			GameObject.Destroy(LevelUpIcon.gameObject);
		}
		if (Sprite_NewUnlock != null)
		{
			GameObject.Destroy(Sprite_NewUnlock.gameObject);
		}
		if (FuntionIconUI != null)
		{
			GameObject.Destroy(this.FuntionIconUI.gameObject);
		}
	}
	#region --------------------注册/反注册消息
	/// <summary>
	/// With reg true, adds showTipUI for nine event types and gobackToBase for GobackToBase; with
	/// false, removes the same ten. registed records the last requested state.
	/// </summary>
	private void RegisterNotify(bool reg)
	{
		if (reg)
		{
			if(!registed && ObserverManager.Instance)
			{
				ObserverManager.Instance.Register(ObserverManager.EType.BuildingStateChange, showTipUI);
				ObserverManager.Instance.Register(ObserverManager.EType.TechUpgradeRefresh, showTipUI);
				ObserverManager.Instance.Register(ObserverManager.EType.TacticsUpgradeRefresh, showTipUI);
				ObserverManager.Instance.Register(ObserverManager.EType.BattleArmySupply, showTipUI);
				ObserverManager.Instance.Register(ObserverManager.EType.RoleDataChange, showTipUI);
				ObserverManager.Instance.Register(ObserverManager.EType.TechListRefresh, showTipUI);
				ObserverManager.Instance.Register(ObserverManager.EType.TacticsListRefresh, showTipUI);
				ObserverManager.Instance.Register(ObserverManager.EType.LeftTimeChange, showTipUI);
				ObserverManager.Instance.Register(ObserverManager.EType.PlayerVipInfo, showTipUI);
				//返回基地
				ObserverManager.Instance.Register(ObserverManager.EType.GobackToBase, gobackToBase);
			}
		}
		else
		{
			if(registed && ObserverManager.Instance)
			{
				ObserverManager.Instance.UnRegister(ObserverManager.EType.BuildingStateChange, showTipUI);
				ObserverManager.Instance.UnRegister(ObserverManager.EType.TechUpgradeRefresh, showTipUI);
				ObserverManager.Instance.UnRegister(ObserverManager.EType.TacticsUpgradeRefresh, showTipUI);
				ObserverManager.Instance.UnRegister(ObserverManager.EType.BattleArmySupply, showTipUI);
				ObserverManager.Instance.UnRegister(ObserverManager.EType.RoleDataChange, showTipUI);
				ObserverManager.Instance.UnRegister(ObserverManager.EType.TechListRefresh, showTipUI);
				ObserverManager.Instance.UnRegister(ObserverManager.EType.TacticsListRefresh, showTipUI);
				ObserverManager.Instance.UnRegister(ObserverManager.EType.LeftTimeChange, showTipUI);
				ObserverManager.Instance.UnRegister(ObserverManager.EType.PlayerVipInfo, showTipUI);
				//返回基地
				ObserverManager.Instance.UnRegister(ObserverManager.EType.GobackToBase, gobackToBase);
			}
		}
		registed = reg;
	}
	#endregion
    /// <summary>
    /// Shows the army-supply arrow, then Invoke calls stopShowUI by name after 5 seconds, so
    /// renaming stopShowUI would silently stop the hide.
    /// </summary>
    private void gobackToBase(params object[] data)
    {
        ShowBuildArmySupplyUI(true);
        Invoke("stopShowUI", 5);
    }

    private void stopShowUI()
    {
        ShowBuildArmySupplyUI(false);
    }
#region --------------------显示/隐藏UI的元素
	/// <summary>
	/// The argument is ignored; events and ShowTimer (with 0) both just trigger a full
	/// re-evaluation. A locked building hides speedup and help. A constructing building shows one
	/// or the other and drops the function hint. A BuildNormal building is handled by work type.
	/// Any other lock state that is not constructing changes nothing here.
	/// </summary>
	public void showTipUI(object o)
	{
		//解锁建筑
		if (buildingData.buildingLockType == BuildData.EBuildingLockType.BuildLocked)
		{
			showAccerateTips(false);
			ShowHelpBtn(false, Help_Enum.BUILDING);
		}
		//建造中 
		else if (buildingData.buildingWorkType == BuildData.EBuildingWorkType.BuildingConstructing)
		{
			// The remaining upgrade time is truncated to int here, while the producing branches
			// pass it as float.
			if (GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeBuilding, (int)this.buildingData.upgradeData.leftTime))
			{
				showAccerateTips(true);
				ShowHelpBtn(false, Help_Enum.BUILDING);
			}
			else
			{
				showAccerateTips(false);
				ShowHelpBtn(this.buildingData.upgradeData.canHelp, Help_Enum.BUILDING);
			}
			destroyTipsUI();
		}
		//建筑解锁，非建造
		else if (buildingData.buildingLockType == BuildData.EBuildingLockType.BuildNormal)
		{
			//正在生产
			if (buildingData.buildingWorkType == BuildData.EBuildingWorkType.BuildingProducing)
			{
				// consumeTime and vipIsFree are only filled by the four listed function types; any
				// other producing building keeps vipIsFree false and gets its speedup button
				// hidden, with its help button left as it was.
				float consumeTime = float.MaxValue;
				bool vipIsFree = false;
                //科技研究
				if (buildingData.buildingFunctionType == BuildData.EBuildingFunctionType.TechCenter)
				{
					consumeTime = TechData.Instance.techUpgradeData.leftTime;
					this.ShowHelpBtn(TechData.Instance.techUpgradeData.canHelp, Help_Enum.TECHT);
					vipIsFree = GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeTech, consumeTime);
				}
                //计谋训练
				else if(buildingData.buildingFunctionType == BuildData.EBuildingFunctionType.TacticsCenter)
				{
					consumeTime = TacticsData.Instance.tacticsUpgradeData.leftTime;
					this.ShowHelpBtn(TacticsData.Instance.tacticsUpgradeData.canHelp, Help_Enum.TACTIC);
					vipIsFree = GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeTactics, consumeTime);
				}
                //兵种升级
				else if(buildingData.buildingFunctionType == BuildData.EBuildingFunctionType.UnitCenter)
				{
					consumeTime = ArmyData.Instance.battleUnitUpgradeData.leftTime;
					this.ShowHelpBtn(ArmyData.Instance.battleUnitUpgradeData.canHelp, Help_Enum.UNIT_UPDATE);
					vipIsFree = GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeUnit, consumeTime);
				}
                //勋章生产
                else if (buildingData.buildingFunctionType == BuildData.EBuildingFunctionType.MedalGrant)
                {
                    // The medal branch sets no help button; only the VIP check decides what
                    // changes.
                    consumeTime = MedalData.Instance.constructRemainTime;
                    vipIsFree = GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.MedalProduce, consumeTime);
                }
				//VIP是否免费加速
				showAccerateTips(vipIsFree);
				// This runs after the branch above may have shown the help button, so a free
				// speedup always wins and hides help.
				if(vipIsFree)
				{
					ShowHelpBtn(false, Help_Enum.BUILDING);
				}
				// While a building is producing, the function hint is removed whatever its type.
				destroyTipsUI();
			}
            //如果没在工作
			else if (this.buildingData.buildingWorkType == BuildData.EBuildingWorkType.BuildingNormal)
			{
				// An idle building never shows speedup or help; only the function hint below can
				// appear.
				showAccerateTips(false);//加速按钮消失
				ShowHelpBtn(false, Help_Enum.BUILDING);//求援按钮消失

				//根据建筑类型，动态判断是否其家提示
				if (this.buildingData.buildingFunctionType == BuildData.EBuildingFunctionType.SoldierCamp)
				{
					// Shows the hint while the camp has room. Example: limit 100 and current 80
					// give 20 > 0, so show; at 100/100 the hint is destroyed.
					if (PlayerData.Instance.GetResourceLimit(BuildData.EBuildingFunctionType.SoldierCamp) - PlayerData.Instance.GetResourceNum(BuildData.EBuildingFunctionType.SoldierCamp) > 0)
					{
						// The null check keeps an existing hint rather than rebuilding it on every
						// event.
						if(FuntionIconUI == null)
						{
							showFunctionUI(BuildData.EBuildingFunctionType.SoldierCamp);
						}
					}
					else
					{
						destroyTipsUI();
					}
				}
				else if (this.buildingData.buildingFunctionType == BuildData.EBuildingFunctionType.CarFactory)
				{
					// The car factory uses the same SoldierCamp capacity test as the camp.
					if (PlayerData.Instance.GetResourceLimit(BuildData.EBuildingFunctionType.SoldierCamp) - PlayerData.Instance.GetResourceNum(BuildData.EBuildingFunctionType.SoldierCamp) > 0)
					{
						if (FuntionIconUI == null)
						{
							showFunctionUI(BuildData.EBuildingFunctionType.CarFactory);
						}
					}
					else
					{
						destroyTipsUI();
					}
				}
                //兵种研究判断
				else if (this.buildingData.buildingFunctionType == BuildData.EBuildingFunctionType.UnitCenter)
				{
					// 999999999 marks "no candidate". The loop keeps the cheapest
					// upgradeConsumeGold among unlocked units below level 20. Example: costs 500
					// at level 20 and 800 at level 5 give needMoney 800, so the hint shows when
					// gold is at least 800.
					int needMoney = 999999999;
					foreach (ArmyData.BattleUnitEncapsulationData item in ArmyData.Instance.listUnlockedBattleUnitData)
					{
						int itemNeedMoney = item.DicBattleUnitData.updateConsumeGold;
						if (itemNeedMoney < needMoney && item.level < 20)
						{
							needMoney = itemNeedMoney;
						}
					}
					// The GoldFactory resource count is used as the player's gold. An empty unit
					// list or all units at level 20 leave the sentinel, which hides the hint.
					if ((PlayerData.Instance.GetResourceNum(BuildData.EBuildingFunctionType.GoldFactory) - needMoney >= 0) && (needMoney != 999999999))
					{
						if (FuntionIconUI == null)
						{
							showFunctionUI(BuildData.EBuildingFunctionType.UnitCenter);
						}
					}
					else
					{
						destroyTipsUI();
					}
				}
                //科技研究
				else if (this.buildingData.buildingFunctionType == BuildData.EBuildingFunctionType.TechCenter)
				{
					// Counts tech config entries whose required center level is at or below this
					// building's level, i.e. the techs this center could offer.
					int currentTotalTech = 0;
					List<DicTechType> listDicTechType = new List<DicTechType>();
					LocalProtoConfigCompile<DicTechType> lstDic = LocalConfigManager.Instance.AllDicTechType;
					for (int i = 0; i < lstDic.Count; i++)
					{
						if (lstDic[i].requrieTechCenterLevel <= this.buildingData.buildingLevel)
						{
							listDicTechType.Add(lstDic[i]);
							currentTotalTech++;
						}
					}
					int needMoney = 999999999;
					// If the player owns fewer techs than that count, a new research is available.
					// needMoney is then fixed at 1000, so the hint shows once gold reaches 1000.
					if (GameDataManager.Instance.techData.techList.Count < currentTotalTech)
					{
						needMoney = 1000;//保证解锁新研究
					}
					else
					{
						// Otherwise, takes the cheapest next-level gold cost among owned techs
						// whose next level this center's level allows.
						foreach (Player_Tech_Res.Tech item in GameDataManager.Instance.techData.techList)
						{
							int itemNeedMoney = LocalConfigManager.Instance.getDicTech(item.techTypeID, item.techLevel).techConsumeGold;
							if (itemNeedMoney < needMoney && TechData.Instance.GetLevelUpNeedCenter(item.techLevel) <= buildingData.buildingLevel)
							{
								needMoney = itemNeedMoney;
							}
						}
					}
					if ((PlayerData.Instance.GetResourceNum(BuildData.EBuildingFunctionType.GoldFactory) - needMoney >= 0) && (needMoney != 999999999))
					{
						if (FuntionIconUI == null)
						{
							showFunctionUI(BuildData.EBuildingFunctionType.TechCenter);
						}
					}
					else
					{
						destroyTipsUI();
					}
				}
                //计谋训练
				else if (this.buildingData.buildingFunctionType == BuildData.EBuildingFunctionType.TacticsCenter)
				{
					TacticsData playerTactics = GameDataManager.Instance.tacticsData;
					int needMoney = 999999999;
					// Same cheapest-affordable pattern as techs, using each owned tactic's config
					// cost and GetLevelUpDegree as the level gate.
					foreach (TacticsData.SingleTacticsData item in playerTactics.listPlayerAllTactics)
					{
						rennotia.DicTactics DicItem = LocalConfigManager.Instance.getDicTactics(item.dic.tacticsID, item.dic.tacticsLevel);
						int itemNeedMoney = DicItem.tacticsConsumeGold;
						if (itemNeedMoney < needMoney && TacticsData.Instance.GetLevelUpDegree(item.dic.tacticsLevel) <= this.buildingData.buildingLevel)
						{
							needMoney = itemNeedMoney;
						}
					}
					if ((PlayerData.Instance.GetResourceNum(BuildData.EBuildingFunctionType.GoldFactory) - needMoney >= 0) && needMoney != 999999999)
					{
						if (FuntionIconUI == null)
						{
							showFunctionUI(BuildData.EBuildingFunctionType.TacticsCenter);
						}
					}
					else
					{
						destroyTipsUI();
					}
				}
                //精英工厂
				else if (this.buildingData.buildingFunctionType == BuildData.EBuildingFunctionType.EliteFactory)
				{
					//资源与兵力都足够，才显示该UI
					int buildPowerNeed = 10;
					// buildPowerNeed starts at 10, so only elite units costing fewer than 10
					// troops qualify. dic ends as the cheapest by troops, with ties keeping the
					// first found. Example: costs 12, 6, 6 select the first 6-cost unit.
					DicBattleUnit dic = null;
					foreach (ArmyData.BattleUnitEncapsulationData item in ArmyData.Instance.GetUnlockedBattleUnitData())
					{ 
						if(!item.IsElite())
						{}
						else
						{
							if(buildPowerNeed > item.DicBattleUnitData.costTroops)
							{
								buildPowerNeed = item.DicBattleUnitData.costTroops;
								dic = item.DicBattleUnitData;
							}
						}
					}
					// The unit must fit in camp capacity. Example: power 95 plus cost 6 is 101,
					// which exceeds a limit of 100, so the hint is hidden.
					if (dic != null && ArmyData.Instance.GetPlayerBattleUnitPower() + dic.costTroops <= PlayerData.Instance.GetResourceLimit(BuildData.EBuildingFunctionType.SoldierCamp))
					{
						// Checks gold and oil only; the other two resource arguments are passed as
						// 0.
						if (PlayerData.Instance.IsResourceEnough(dic.consumeGold, 0, dic.consumeOil, 0))
						{
							if (FuntionIconUI == null)
							{
								showFunctionUI(BuildData.EBuildingFunctionType.EliteFactory);
							}
						}
						else
						{
							destroyTipsUI();
						}
					}
					else
					{
						destroyTipsUI();
					}
				}
			}
        }
    }
    //快速完成
    private void showAccerateTips(bool showing)
    {
        // Lazy creation: if the GUIMain window is missing, returns without creating anything. On
        // every show, an existing button gets its building and position reapplied.
        if (showing)
        {
            if (VIPfreeUI == null)
            {
                GUIMain gui = GUIManager.Instance.GetWindow<GUIMain>();
                if (gui == null)
                {
                    return;
                }
                GameObject tipsUI = gui.CreateBuildingHandlerUIItem(mTranUI, "PrefaVIPfreeAcceration");
                VIPfreeUI = tipsUI.GetComponent<MainUI.PrefaVIPfreeAcceration>();
            }
            VIPfreeUI.buildingControl = building;
			VIPfreeUI.transform.localPosition = posVIPfreeUI;
            // Runs OnUpdate at once so the new widget's root is scaled before the next frame.
            OnUpdate();
        }
        else
        {
            if (VIPfreeUI != null)
            {
                Destroy(VIPfreeUI.gameObject);
                VIPfreeUI = null;
            }
        }
    }
    /// <summary>
    /// helpType is reassigned even when the button already exists, so switching between building,
    /// tech, tactic and unit help needs no rebuild.
    /// </summary>
    public void ShowHelpBtn(bool showing, Help_Enum type = Help_Enum.BUILDING)
    {
        if (showing)
        {
            if (corpsHelpUI == null)
            {
                GUIMain gui = GUIManager.Instance.GetWindow<GUIMain>();
                if (gui == null)
                {
                    return;
                }
				corpsHelpUI = gui.CreateBuildingHandlerUIItem(mTranUI, "PrefabCorpsHelp").GetComponent<MainUI.CorpsHelpBtn>();
            }
			corpsHelpUI.helpType = type;
			corpsHelpUI.buildingControl = building;
			corpsHelpUI.transform.localPosition = poscorpsHelpUI;
            OnUpdate();
        }
        else
        {
            if (corpsHelpUI != null)
            {
                Destroy(corpsHelpUI.gameObject);
                corpsHelpUI = null;
            }
        }
    }
    /// <summary>
    /// Same effect as showFunTips(false).
    /// </summary>
    private void destroyTipsUI()
    {
        if (FuntionIconUI != null)
        {
			Destroy(FuntionIconUI.gameObject);
            FuntionIconUI = null;
        }
    }
    //提示是否有新功能
    private void showFunctionUI(BuildData.EBuildingFunctionType etype)
    {
        // Every listed type leads to showFunTips(true); any other type shows nothing.
        switch (etype)
        {
            case BuildData.EBuildingFunctionType.SoldierCamp:
                showFunTips(true);
                break;
              case BuildData.EBuildingFunctionType.CarFactory:
                showFunTips(true);
                break;
            case BuildData.EBuildingFunctionType.UnitCenter:
                showFunTips(true);
                break;
            case BuildData.EBuildingFunctionType.TechCenter:
                showFunTips(true);
                break;
            case BuildData.EBuildingFunctionType.TacticsCenter:
                showFunTips(true);
                break;
            case BuildData.EBuildingFunctionType.EliteFactory:
                showFunTips(true);
                break;
            default:
                break;
        }
    }
    private void showFunTips(bool showing)
    {
        if (showing)
        {
            //判断新功能建筑
            if (this.buildingData.buildingFunctionType == BuildData.EBuildingFunctionType.SoldierCamp)
            {
                // For camps, only buildings whose GameObject name is one of these three IDs get
                // the hint; any other camp returns without creating it.
                if (building.gameObject.name.Equals("120331001") || building.gameObject.name.Equals("120131001") || building.gameObject.name.Equals("120231001"))
                { }
                else
                {
                    return;
                }
            }
            else if (this.buildingData.buildingFunctionType == BuildData.EBuildingFunctionType.CarFactory)
            {
                if (building.gameObject.name.Equals("120232001") || building.gameObject.name.Equals("120332001") || building.gameObject.name.Equals("120132001"))
                { }
                else
                {
                    return;
                }
            }
            // Reached for the listed camps and car factories and for every other function type,
            // which have no name filter.
            if (FuntionIconUI == null)
            {
                GUIMain gui = GUIManager.Instance.GetWindow<GUIMain>();
                if (gui == null)
                {
                    return;
                }
                GameObject funIcon = gui.CreateBuildingHandlerUIItem(mTranUI, "UIShowBuildingInfo");
                FuntionIconUI = funIcon.GetComponent<MainUI.FunctionIconUIItem>();
            }
            FuntionIconUI.buildingControl = building;
            OnUpdate();
        }
        else
        {
            if (FuntionIconUI != null)
            {
                Destroy(FuntionIconUI.gameObject);
                FuntionIconUI = null;
            }
        }
    }
#endregion
	//建筑升级所需要的时间
	public string GetBuildingUpgradeTimeFormat()
	{
		// Applies the guild efficiency percentage when present. Example: consumeTime 3600 and
		// effectValue 20 give RoundToInt(3600 * 80 / 100) = 2880 seconds, which is then formatted.
		int consumeTime = 0;
		DicFactionTechLevel factionlevel = CorpsData.Instance.IsHaveTechEffect(CorpsData.TechType.UpgradeBuildEfficient);
		if(factionlevel != null)
		{
			consumeTime = Mathf.RoundToInt(buildingData.dicBuilding.consumeTime * (100 - factionlevel.effectValue) / 100f);
		}
		else
		{
			consumeTime = buildingData.dicBuilding.consumeTime;
		}
		return HelpUtil.GetTimeFormatInSeconds(consumeTime);
	}
	#region ShowUI
    public void ShowHavstIcon(bool showing, int IsNormal = 1)
    {
        // havstUIshowed is set before the GUIMain check, so it becomes true even if the icon
        // cannot be created; hiding leaves it unchanged.
        if (showing)
        {
            buildingData.produceData.havstUIshowed = true;
            if (HavstResouceUI == null)
            {
                GUIMain gui = GUIManager.Instance.GetWindow<GUIMain>();
                if (gui == null)
                {
                    return;
                }
                GameObject obj = gui.CreateBuildingHandlerUIItem(mTranUI, "PrefaHavstResource");
                HavstResouceUI = obj.GetComponent<MainUI.HavstResourceIconUIItem>();
            }
            HavstResouceUI.buildingControl = building;
          
            string str = "资源收集底框_红";
            // IsNormal 1 selects the normal background; any other value selects the red variant.
            HavstResouceUI.backGround.spriteName = IsNormal ==1 ?  "资源收集底框" : str;
            OnUpdate();
        }
        else
        {
            if (HavstResouceUI != null)
            {
                Destroy(HavstResouceUI.gameObject);
                HavstResouceUI = null;
            }
        }
    }
    public void ShowTimer(bool showing)
    {
		// RegisterTimer is called on every show, including when the timer already exists, so it
		// rebinds to the current building.
		if (showing)
		{
			if (ProgressTimer == null)
			{
				GUIMain gui = GUIManager.Instance.GetWindow<GUIMain>();
				if (gui == null)
				{
					return;
				}
				GameObject obj = gui.CreateBuildingHandlerUIItem(mTranUI, "PrefabProcessTimer");
				ProgressTimer = obj.GetComponent<MainUI.BuildProgressTimer>();
			}
			ProgressTimer.RegisterTimer(building);
			OnUpdate();
		}
		else
		{
			if (ProgressTimer != null)
			{
				Destroy(ProgressTimer.gameObject);
				ProgressTimer = null;
			}
		}
		// Runs after both show and hide, so the speedup, help and function widgets are
		// re-evaluated whenever the timer changes.
		showTipUI(0);
    }
    public void ShowLevelUpIcon(bool showing)
    {
        if (showing)
        {
			// Elite factories never get a level-up icon; the show request is ignored for them.
			if(buildingData.buildingFunctionType != BuildData.EBuildingFunctionType.EliteFactory)
			{
				if (LevelUpIcon == null)
				{
					GUIMain gui = GUIManager.Instance.GetWindow<GUIMain>();
					if (gui == null)
					{
						return;
					}
					LevelUpIcon = gui.CreateBuildingHandlerUIItem(mTranUI, "PrefaLevelUpIcon").GetComponent<UISprite>();
				}
				// Negative depth draws the icon beneath the other NGUI widgets.
				LevelUpIcon.depth = -100;
				// Converts the world anchor to UI space; OnUpdate repeats this so the icon follows
				// camera movement.
				LevelUpIcon.transform.position = HelpUtil.WorldPositon2UIPosition(posLvWorld);
				OnUpdate();
			}
        }
        else
        {
            if (LevelUpIcon != null)
            {
                Destroy(LevelUpIcon.gameObject);
                LevelUpIcon = null;
            }
        }
    }
    public void ShowSprite_NewUnlock(bool showing)
    {
        if (showing)
        {
            // All setup happens only on creation, so repeated show calls on an existing sprite
            // change nothing. Elite factories get a different atlas sprite, and depth -99 places
            // it just above the level icon.
            if (Sprite_NewUnlock == null)
            {
                GUIMain gui = GUIManager.Instance.GetWindow<GUIMain>();
                if (gui == null)
                {
                    return;
                }
                Sprite_NewUnlock = gui.CreateBuildingHandlerUIItem(mTranUI, "Sprite_NewUnlock").GetComponent<UISprite>();
				if(buildingData.buildingFunctionType == BuildData.EBuildingFunctionType.EliteFactory)
				{
					UIAtlasData.Instance.AssemBleAtlas(Sprite_NewUnlock, "Icon_vipjiesuo");
				}
				Sprite_NewUnlock.depth = -99;
				OnUpdate();
            }
        }
        else
        {
            if (Sprite_NewUnlock != null)
            {
                Destroy(Sprite_NewUnlock.gameObject);
                Sprite_NewUnlock = null;
            }
        }
    }
	public void OnUpdate()
	{
		// The base update runs first; the scaling and raycast below are skipped when there is no
		// camera axis control.
		base.OnUpdate();
		CameraAxisControl nowCameraControl = BaseCameraControl.Instance.cameraAxisControl;
		if (nowCameraControl)
		{
			Vector3 cameraPos = nowCameraControl.MainCamera.transform.position;
			float originDistance = Vector3.Distance(cameraPos, mTranWorld.position)*10;
			int layerState= (int)-originDistance;
			// The root scale is clamped to between 0.6 and 1.2. Example: maxPinch 5 and pinch 4.5
			// give 0.5, which becomes 0.6; pinch 3.5 gives 1.5, which becomes 1.2.
			float pinchLimit = nowCameraControl.maxPinch - nowCameraControl.pinch;
			//每隔十余次更新做一次射线
			this.tickCount++;
			// The counter is reset when it passes 10, so a raycast fires once every 11 calls.
			if(this.tickCount > 10)
			{
				this.tickCount = 0;
				Ray ray = new Ray(cameraPos, posLvWorld - cameraPos);
				RaycastHit hitInfo;
				// Only the Building layer is hit. If another building blocks the line from the
				// camera to posLvWorld, the icon is hidden; if nothing is hit, its visibility is
				// left as it was.
				if (Physics.Raycast(ray, out hitInfo, float.PositiveInfinity, 1 << LayerMaskDefine.Building))
				{
					// Matches on the hit collider's parent name, so the building's colliders are
					// expected one level under the object named mBuildModelName.
					bool isThisBuild = hitInfo.transform.parent.name == this.mBuildModelName;
					if (LevelUpIcon != null)
						LevelUpIcon.gameObject.SetActive(isThisBuild);
				}
			}
			// Repositions every call so the icon tracks camera moves between raycasts.
			if (LevelUpIcon)
			{
				//跟随位置
				LevelUpIcon.transform.position = HelpUtil.WorldPositon2UIPosition(posLvWorld);
			}
			mTranUI.localScale = Vector3.one * Mathf.Clamp(pinchLimit, 0.6f, 1.2f);
		}
	}
    //提示显示兵为出兵
	public void ShowBuildArmySupplyUI(bool showing)
	{
		// One-shot arrow. It requires the player flag, an elite factory that is not BuildLocked,
		// and one of three GameObject names. The flag is cleared before creation, so later calls
		// return early unless something sets it again.
		if(showing)
		{
			if(!PlayerData.Instance.isNeedToShowArmySupplyUI)
			{
				return;
			}
			//建筑物解锁
			if (this.buildingData.buildingLockType == BuildData.EBuildingLockType.BuildLocked)
			{
                return;
			}else if (this.buildingData.buildingFunctionType != BuildData.EBuildingFunctionType.EliteFactory)
			{
                return;
            }
            if (building.gameObject.name.Equals("120136001") || building.gameObject.name.Equals("120336001") || building.gameObject.name.Equals("120236001"))
            { }
            else
            {
                return;
            }
            PlayerData.Instance.isNeedToShowArmySupplyUI = false;
            if (armySupplyUI == null)
            {
                GUIMain gui = GUIManager.Instance.GetWindow<GUIMain>();
                if (gui == null)
                {
                    return;
                }
                armySupplyUI = gui.CreateBuildingHandlerUIItem(mTranUI, "UIJiantou").GetComponent<MainUI.JiantouInArmySupply>();
            }
            armySupplyUI.buildingControl = building;
            // Reuses the help button's offset as the arrow's position.
            armySupplyUI.transform.localPosition = poscorpsHelpUI;
            OnUpdate();
        }
        else
        {
			if (armySupplyUI != null)
			{
                Destroy(armySupplyUI.gameObject);
                armySupplyUI = null;
			}
		}
	}
	//打开编辑按钮以及建造界面
	public void ShowBuildCommandUI()
	{
		// Only one popup exists at a time. An unlocked idle building opens the building info
		// window asynchronously instead, a BuildLocked one gets nothing, and every other state
		// falls through to the popup.
		if (commandUI != null)
		{
			return;
		}
		if (this.buildingData.buildingLockType == BuildData.EBuildingLockType.BuildUnLocked)
		{
			if (this.buildingData.buildingWorkType == BuildData.EBuildingWorkType.BuildingNormal)
			{
				GUIManager.Instance.ShowWindowAsync<GUIBuildingInfo>(building,delegate(GUIBuildingInfo gui){
					gui.ShowConstructing(building);
				});
				return;
			}
		}
		else if (this.buildingData.buildingLockType == BuildData.EBuildingLockType.BuildLocked)
		{
            return;
		}
		GUIMain main = GUIManager.Instance.GetWindow<GUIMain>();
		if(main == null)
		{
			return;
		}
		// The popup is parented to this handler's transform, not mTranUI, so it is not scaled by
		// the pinch clamp in OnUpdate.
		commandUI = GameObject.Instantiate(main.buildPopCommandUIPrefab) as MainUI.BuildPopComandUI;
		commandUI.transform.parent = transform;
		commandUI.transform.localScale = Vector3.one;
		commandUI.transform.localPosition = posCommand;
		commandUI.Show(building);
	}
	/// <summary>
	/// Shifts widgets down while the popup is open. Example: the timer moves to (0,-100,0), the
	/// speedup button to (40,-75,0) and the help button to (44,-20,0); without a timer, the same
	/// sums come from posOffset.
	/// </summary>
	public void OnDisplayCommandUI()
	{
		//进度条的位置偏移
		if (ProgressTimer != null)
		{
			ProgressTimer.transform.localPosition = posOffset;
		}
		//快速完成的UI偏移
		if (VIPfreeUI != null)
		{
			if(ProgressTimer != null)
			{
				VIPfreeUI.transform.localPosition = ProgressTimer.transform.localPosition + posVIPfreeUI;
			}
			else
			{
				VIPfreeUI.transform.localPosition = posVIPfreeUI + posOffset;
			}
		}
		//军团援助的UI偏移
		if (corpsHelpUI != null)
		{
			if(ProgressTimer != null)
			{
				corpsHelpUI.transform.localPosition = ProgressTimer.transform.localPosition + poscorpsHelpUI;
			}
			else
			{
				corpsHelpUI.transform.localPosition = poscorpsHelpUI + posOffset;
			}
		}
	}
	/// <summary>
	/// Restores the default offsets, undoing OnDisplayCommandUI; the timer returns to the origin of
	/// mTranUI.
	/// </summary>
	public void OnDismissCommandUI()
	{
		if (ProgressTimer != null)
		{
			ProgressTimer.transform.localPosition = Vector3.zero;
		}
		if (VIPfreeUI != null)
		{
			VIPfreeUI.transform.localPosition = posVIPfreeUI;
		}
		if (corpsHelpUI != null)
		{
			corpsHelpUI.transform.localPosition = poscorpsHelpUI;
		}
	}
	#endregion
	#region ####################MonoBehaviour
	/// <summary>
	/// Per-frame driver; it runs only while the component is enabled.
	/// </summary>
	void Update()
	{
		OnUpdate();
	}
	public void OnTransformStart()
	{
		// Enabling and disabling the component starts and stops the per-frame OnUpdate, including
		// pinch scaling and the raycast.
		enabled = true;
	}
	public void OnTransformEnd()
	{
		enabled = false;
	}
	#endregion
#endregion
}
