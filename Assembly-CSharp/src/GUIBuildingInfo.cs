/*
 * Shows a building's info window in one of two tabs: a read-only detail tab, and a build/upgrade
 * tab with costs, unlocks and action buttons. Callers enter through ShowDetailInfo or
 * ShowConstructing. Each runs Show to store the building and drive the tutorial hooks, then sets
 * isInfoTap, then rebuilds the content. The upgrade tab fills two NGUI grids with instantiated
 * prefabs and switches on preset slots in the right-hand resource panel. It also records
 * errorString and isCanUpLV, which SetTextNeedDegree and OnClick reuse. OnClick either sends an
 * upgrade request or an instant finish; after a finish the tab is rebuilt one second later.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Xml.Serialization;
using rennotia;
using ProtoBuf;
/// <summary>
/// Holds one building at a time in building. Every content builder reads it, so Show must run
/// before any of them.
/// </summary>
public class GUIBuildingInfo :GUIWindow {   
    
    public UILabel labelNeedDegree;
    public UILabel labelBuildingName;
    public UILabel labelBuildingDes;
    
    public UILabel labelNeedDia;
    public UILabel labelNeedTime;  
    public UILabel labelNeedZiyuan;
 
    public UILabel labelBtnDO;      //立即建造
    public UILabel labelBtnFinish;  //立即完成

    public UISprite spriteBuildingIcon;
	/// <summary>
	/// Receives the icons made by the Unlock* helpers; CreateContentBuiltTap clears and repositions
	/// it on every rebuild.
	/// </summary>
	public UIGrid gridUnlockItem;
	/// <summary>
	/// Receives at most one cost item each for gold, iron and stone from CreateCostResourceItem.
	/// </summary>
	public UIGrid gridCostResource;

	/// <summary>
	/// Instantiated once per unlocked entry. Its root must carry a UISprite, and a UILabel below it
	/// takes the name.
	/// </summary>
	public GameObject PrefabUnlock;
	/// <summary>
	/// The first child must hold the resource icon UISprite, and a UILabel below the root shows the
	/// amount.
	/// </summary>
	public GameObject PrefabCost;
   
	public GameObject prefabUpdetail;
	public Transform guiButtons;	
	/// <summary>
	/// Its children are fixed slots addressed by index in CreateResourceItem. Each slot needs a
	/// UILabel on itself, a UISprite on its first child and a child named name.
	/// </summary>
	public Transform guiResourcedetail;

    /// <summary>
    /// Set by Show and read by every other method; it stays null until the first Show.
    /// </summary>
    private BuildingControl building;

    /// <summary>
    /// True for the detail tab and false for the upgrade tab. CreateResourceDetail and
    /// CreateResourceItem use it to drop the Exp row and the next-level increments.
    /// </summary>
    private bool isInfoTap = false;
    private bool showlabelTips = false;

    //是否可以升级
    private string errorString = string.Empty;
    /// <summary>
    /// Reset to true, together with errorString, on each rebuild of the upgrade tab. It is cleared
    /// when the building is at top level or not below the headquarters level. The DoBtn caption and
    /// SetTextNeedDegree depend on it.
    /// </summary>
    private bool isCanUpLV = true;

    public GUIBuildingInfo() { }

    /// <summary>
    /// Always returns true, so the guards in Hide and UpdateDate never stop early.
    /// </summary>
    private bool IsValid
    {
        get { return true; }
    }
	
	/// <summary>
	/// Keeps the building locally and passes null to the base window; no tab content is built here.
	/// The first tutorial system gets click targets and step triggers, and the second is notified
	/// with true, which Hide matches with false.
	/// </summary>
	public override void Show(object data)
	{
	    base.Show(null);
	
        BuildingControl building = data as BuildingControl;
        this.building = building;
        
        // Each listed function type registers labelBtnDO as the target of its click-build step and
        // marks the steps that opened this window as done. Types without a branch do nothing here.
        if(GuideManager.Instance.ableGuide)
        {
            {
                if (building.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp)
                {
                    // OnClick triggers this same click-build step when DoBtn is pressed for a
                    // soldier camp.
                    GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideBuildeCamp_ClickBuild, labelBtnDO.gameObject);
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBuildeCamp_ClickCamp3D);
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpeedCamp_ClickCamp3D);
                }
                if (building.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.Headquarters)
                {
                    GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideUpgradeCommand_clickUpgradeBtn, labelBtnDO.gameObject);
					GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideUpgradeCommand_clickCommand3D);
                }
                
                if (building.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.TacticsCenter)
                {
                    GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideBuildTacticalCenter_ClickBuild, labelBtnDO.gameObject);
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBuildTacticalCenter_ClickTactical3D);
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpeedTacticalCenter_ClickTactical3D);
                }
                if (building.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.StoneFactory)
                {
                    GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideBuildStone_clickBuildStone, labelBtnDO.gameObject);
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBuildStone_clickStone3D);
                }
                if (building.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory)
                {
                    GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideBuildCarFactory_clickBuildCarFactoryPanel, labelBtnDO.gameObject);
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBuildCarFactory_clickCarFactory3D);
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_clickCarFactory3D);
                }
            }
        }
        // Paired with the false notification in Hide, so observers see the window open and close.
        if (GuideManager2.instance.ableGuide)
        {
            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIBuildingShow, new object[] { true });            
        }
	}	
	
	/// <summary>
	/// isInfoTap must be set after Show and before the content is built, because
	/// CreateResourceDetail reads it while filling the panel.
	/// </summary>
	public void ShowDetailInfo(object data)
	{
		Show(data);
		isInfoTap = true;
		CreateContentBuildInfoTap();
	}
	
	/// <summary>
	/// Clears isInfoTap so the resource panel shows next-level increments and the Exp row before
	/// the upgrade tab is built.
	/// </summary>
	public void ShowConstructing(object data)
	{
		Show(data);				
		isInfoTap = false;
		CreateContentBuiltTap();
	}
	
	public override void Hide()
	{
        // The shortage warning is switched off here because CreateCostResourceItem only ever
        // switches it on.
        this.labelNeedZiyuan.gameObject.SetActive(false);
		if(!IsValid) return;
        if (GuideManager.Instance.ableGuide)
        {
            GuideManager.Instance.hideJianTou();
        }

        if (GuideManager2.instance.ableGuide)
        {
            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIBuildingShow, new object[] { false });            
        }
		base.Hide();
	}


    //更新GUI界面
    public override void UpdateDate(params object[] args)
    {
        // Forwards to the base window only; nothing in this class rebuilds the tab on a data
        // update.
        if (!IsValid)
            return;

        base.UpdateDate(args);
    }
	

	/// <summary>
	///  详细信息页上对应的建筑物是否解锁新的建筑物和科技之类的内容
	/// </summary>
	private bool IsUnlockItem(BuildingData.EBuildingFunctionType FunctionType)
	{
		//指挥部
		if(FunctionType == BuildingData.EBuildingFunctionType.Headquarters)
		{
			// Each Unlock* helper both instantiates icons into gridUnlockItem and reports whether
			// it made any. The result decides whether LabelUnlockItem is shown.
			return UnlockBuilding(building);
		}
        //科技中心
		else if(FunctionType == BuildingData.EBuildingFunctionType.TechCenter)
		{
			return UnlockTechnology(building);		
		}
        //战术中心
		else if(FunctionType == BuildingData.EBuildingFunctionType.TacticsCenter)
		{
			return UnlockTactics(building);	
		}
		//陆军军营 ||  载具工厂
		else if(FunctionType == BuildingData.EBuildingFunctionType.SoldierCamp ||FunctionType == BuildingData.EBuildingFunctionType.CarFactory)
		{
			return UnlockBattleUnit(building);
		}
		//军功府
		else if(FunctionType == BuildingData.EBuildingFunctionType.MedalGrant)
		{
			return UnlockMedals(building);
		}
        // Any other function type unlocks nothing and leaves the grid empty.
        return false;
		
	}
	
	//解锁建筑物
	private bool UnlockBuilding(BuildingControl building)
	{
        // Collects building types of the player's camp whose unlock level is exactly one above
        // this building's level. For a headquarters at level 3, only rows with unlockRequireLevel
        // 4 match.
        List<DicBuildingType> dblist = new List<DicBuildingType>();
        LocalProtoConfigCompile<rennotia.DicBuildingType> privlist = LocalConfigManager.Instance.AllDicbuildingType;
        int count = privlist.Count;
        for (int idx = 0; idx < count; ++idx)
        {
            if (privlist[idx].campID == (int)PlayerData.Instance.playerRoleBase.campId && privlist[idx].unlockRequireLevel == building.buildingData.buildingLevel + 1)
            {
                dblist.Add(privlist[idx]);
            }
        }

        foreach (DicBuildingType data in dblist)
        {
            // The icon field is turned into a string by concatenation before the atlas lookup, and
            // the name is a word ID resolved by SetUnlockItemName.
            UISprite unlocksprite = CreateUnlockItem(string.Empty + data.buildingIcon);
            SetUnlockItemName(unlocksprite.transform, data.buildingName);
        }
	    // True when at least one entry was added to the grid.
	    return (dblist.Count>0);
	}
	
	//解锁战术
	private bool UnlockTactics(BuildingControl building)
	{
        // Keyed by tacticsID, so a tactic listed more than once for the same level and camp
        // appears only once; the first row found wins.
        Dictionary<int, DicTactics> dictactics = new Dictionary<int, DicTactics>();
		List<DicTactics> dblist = new List<DicTactics>();
		LocalProtoConfigCompile<DicTactics> privlist = LocalConfigManager.Instance.AllDicTactics;
		int count = privlist.Count;		
		for (int idx = 0; idx < count; ++idx)
		{
			if(privlist[idx].requrieTacticsCenterLevel == building.buildingData.buildingLevel+1 
                && privlist[idx].campID == (int)PlayerData.Instance.playerRoleBase.campId)
			{
                if (dictactics.ContainsKey(privlist[idx].tacticsID))
                {
                    continue;
                }
                dictactics.Add(privlist[idx].tacticsID, privlist[idx]);
				dblist.Add(privlist[idx]);
			}
		}
		
		foreach(DicTactics data in dblist)
		{
			UISprite unlocksprite = CreateUnlockItem(string.Empty + data.tacticsIcon);			
			SetUnlockItemName(unlocksprite.transform, data.tacticsName);		
		}
		return (dblist.Count>0);
	}
	
	//解锁科技
	private bool UnlockTechnology(BuildingControl building)
	{
		// Matches on tech center level alone: a tech center at level 2 lists every row with
		// requrieTechCenterLevel 3.
		List<DicTechType> dblist = new List<DicTechType>();
		LocalProtoConfigCompile<DicTechType> privlist = LocalConfigManager.Instance.AllDicTechType;
		int count = privlist.Count;		
		for (int idx = 0; idx < count; ++idx)
		{
			if(privlist[idx].requrieTechCenterLevel == building.buildingData.buildingLevel+1)
			{
				dblist.Add(privlist[idx]);
			}
		}
		
		foreach(DicTechType data in dblist)
		{
			UISprite unlocksprite = CreateUnlockItem(string.Empty + data.techIcon);			
			SetUnlockItemName(unlocksprite.transform, data.techName);		
		}
		return (dblist.Count>0);
	}
	
	//解锁战斗单位
	private bool UnlockBattleUnit(BuildingControl building)
	{
		List<DicBattleUnit> dblist = new List<DicBattleUnit>();//想要显示的建筑物的列表
		List<ArmyData.BattleUnitEncapsulationData> locked_bus = ArmyData.Instance.GetLockedBattleUnit(building.buildingData.buildingID);		
		
        // A pending upgrade whose target is level 1 marks a building not yet built. In that case
        // every unit with unit level 1 and building requirement 1 is listed from the unit table
        // instead of from locked_bus.
        if (building.buildingData.IsCanUpgradeNow && building.buildingData.upgradeData.buildingLevelUpgradeTo == 1)
        {
            if (building.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp)
            {
                //获取军营的所有兵种
                List<DicBattleUnit> dblist1 = LocalConfigManager.Instance.GetDicBattleUnit((int)PlayerData.Instance.playerRoleBase.campId, 1);

                foreach (DicBattleUnit info in dblist1)
                {
                    if (info.requireBuildingLevel == 1 && info.unitLevel == 1)
                    {
                        dblist.Add(info);
                    }
                }
            }
            else if (building.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory)
            {
                //获取载具工厂的所有兵种
                List<DicBattleUnit> dblist1 = LocalConfigManager.Instance.GetDicBattleUnit((int)PlayerData.Instance.playerRoleBase.campId, 2);
                // The car factory draws from both the 2 and 3 lists, appended into one list before
                // filtering.
                dblist1.AddRange(LocalConfigManager.Instance.GetDicBattleUnit((int)PlayerData.Instance.playerRoleBase.campId, 3));

                foreach (DicBattleUnit info in dblist1)
                {
                    if (info.requireBuildingLevel == 1 && info.unitLevel == 1)
                    {
                        dblist.Add(info);
                    }
                }
            }
        }
        else
        {    

		    //获取建筑物可以解锁的小一级的所有兵种
		    for(int i=0; i<locked_bus.Count; i++)
		    {
			    // Otherwise only entries of locked_bus that open at the next building level are
			    // shown.
			    if(locked_bus[i].DicBattleUnitData.requireBuildingLevel == building.buildingData.buildingLevel+1)
			    {
				    dblist.Add(locked_bus[i].DicBattleUnitData);
			    }
		    }
        }
		foreach(DicBattleUnit data in dblist)
		{
			// Unit icons are already strings, so no concatenation is needed here.
			UISprite unlocksprite = CreateUnlockItem(data.icon);			
			SetUnlockItemName(unlocksprite.transform, data.nameInCh);		
		}
		return (dblist.Count>0);
	}
	
	//解锁军功
	private bool UnlockMedals(BuildingControl building)
	{
		List<DicMedal> dblist = new List<DicMedal>();
		// Medals of the player's camp are filtered by openRatings against the next building level.
		List<DicMedal>privlist = LocalConfigManager.Instance.GetMedals((int)PlayerData.Instance.playerRoleBase.campId);
		int count = privlist.Count;		
		for (int idx = 0; idx < count; ++idx)
		{
			if(privlist[idx].openRatings == building.buildingData.buildingLevel+1)
			{
				dblist.Add(privlist[idx]);
			}
		}
		
		foreach(DicMedal data in dblist)
		{
			UISprite unlocksprite = CreateUnlockItem(string.Empty + data.icon);			
			// Height is scaled from width: a sprite 74 wide becomes (int)(74 × 1.5135136) = 112
			// high.
			unlocksprite.height = (int)((unlocksprite.width)*1.5135136f);
			SetUnlockItemName(unlocksprite.transform, data.medalName);		
		}
		return (dblist.Count>0);
	}
	
	//建筑物右方资源详细信息
	private bool UnlockGUIResourceUpdetail(BuildingControl building, bool isInfoTap = false)
	{
		// Fills the right panel for every building type, but only a headquarters reports true.
		// Callers use that result to pin the description label's pivot to the top.
		CreateResourceDetail();
		if(building.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.Headquarters)
		{		
			return true;	
		}	
		return false;		
	}
	
	private string GetExtraIncreaseString(int extra)
	{
		// Returns an NGUI green color tag plus the amount; for example 5 gives "[00FF00]+5". Zero
		// or negative amounts give an empty string, so no decrease is ever shown.
		if(extra > 0)
			return "[00FF00]"+"+"+extra;
		
		return string.Empty;	
	}	

	private void SetUnlockItemName(Transform root, int wordid)
	{
        // The label is the first UILabel found under the item; an item without one keeps its
        // prefab text.
        string str = LocalConfigManager.Instance.GetWordByID(wordid);
        UILabel label = root.GetComponentInChildren<UILabel>();
        if (label)
        {
            label.text = str;
        }
	}

	private UISprite CreateCostResourceItem(UIUtil.ResourceId id)
	{
		// GetChild(0) throws when the prefab has no children, so the cost prefab needs its icon as
		// the first child.
		GameObject go = (GameObject)GameObject.Instantiate(PrefabCost);
		go.transform.localScale = Vector3.one;
		UISprite sprite = go.transform.GetChild(0).GetComponent<UISprite>();
		UIUtil.SetResourceIcon(sprite, (int)id);
		
		UILabel label = go.GetComponentInChildren<UILabel>();
		
		//升级资源需求
		DicBuilding info = building.buildingData.dicBuilding;
		// For an unbuilt building (level 0) the next-level row supplies the costs, the same choice
		// CreateContentBuiltTap makes when deciding which rows to create.
		if(info.buildingLevel == 0)
			info = building.buildingData.dicBuildingNextLevel;
		//当前资源数量
		int resource = PlayerData.Instance.GetResourceNum(id);
		
        int consume =0;   //资源需求数量
		
		if (id == UIUtil.ResourceId.Gold)       //立即建造金矿
            consume = info.consumeGold;
		else if (id == UIUtil.ResourceId.Iron)  //立即建造钢材
            consume = info.consumeIron;
		else if (id == UIUtil.ResourceId.Stone) //立即建造石矿
            consume = info.consumeStone;
		
        label.text = consume <= resource ? string.Empty + consume : "[FF0000]" + consume;  //如果 建造库存完全满足升级需求 则库存>消耗 : 否则 库存<消耗

		// With cost 500 and stock 300 the label reads "[FF0000]500" and the shortage label is
		// shown. With stock 500 or more it reads "500" and the warning is left as it was.
		if (consume > resource)
		    this.labelNeedZiyuan.gameObject.SetActive(true);
		
        // Setting the parent keeps the world transform, so scale and position are reset afterwards
        // and the grid's Reposition lays the item out.
        go.transform.parent = gridCostResource.transform;
        go.transform.localScale = Vector3.one;
        go.transform.localPosition = Vector3.zero;
		
		return sprite;
	}
	
	private UISprite CreateUnlockItem(string iconID)
	{
		GameObject go = (GameObject)GameObject.Instantiate(PrefabUnlock);
		go.transform.localScale = Vector3.one;
		UISprite sprite = go.GetComponent<UISprite>();
		UIAtlasData.Instance.AssemBleAtlas(sprite, iconID);
        // Same reparent-then-reset order as the cost items.
        sprite.transform.parent = gridUnlockItem.transform;
        sprite.transform.localScale = Vector3.one;
        sprite.transform.localPosition = Vector3.zero;
		return sprite;
	}

	
	/// <summary>
	/// Dispatches on the clicked object's name. Refused DoBtn and FinishBtn clicks return early, a
	/// CloseBtn click during the first tutorial returns early, and every other path ends in
	/// base.OnClick.
	/// </summary>
	protected override void OnClick (GameObject go)
	{		
		Debug.Log (name + " : OnClick " + go.name);
		//立即建造
		if(go.name == "DoBtn")
		{
            if (GuideManager.Instance.ableGuide)
            {
                GuideManager.Instance.hideJianTou();
            }	
			//如果不能立即建造 
			if(building.buildingData.IsTopLevel() || !building.buildingData.IsCanUpgradeNow)
			{
                //主基地
				if(building.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.Headquarters)
				{
                    
					// English appends the level word after the required level; other languages end
					// with the number.
					if(GameDefines.GameLanguage == ELanguage.En)
					{
						errorString = LocalConfigManager.Instance.GetScriptWordByID(80000692, "需求指挥官等级为") + building.buildingData.GetLevelUpNeedDegree() + LocalConfigManager.Instance.GetScriptWordByID(80000044, "级");
					}
					else{
						errorString= LocalConfigManager.Instance.GetScriptWordByID(80000692, "需求指挥官等级为")+ building.buildingData.GetLevelUpNeedDegree();
					}
				}
                // A headquarters shows the commander-level requirement built just above. Other
                // buildings show the message stored by the last CreateContentBuiltTap, which is
                // empty when neither level check failed there.
                GUITips.ShowError(errorString);
                return;
			}
            // Hide is handed to the upgrade request as its callback, so the window closes when
            // that callback runs rather than at the click.
            NetManager.RevCallBack hide = Hide;
            building.buildingData.upgradeData.Upgrade(hide);
		    
            // Tutorial steps are advanced right after the request is sent, without waiting for the
            // callback.
            if (GuideManager.Instance.ableGuide)
            {
                if (building.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp)
                {
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBuildeCamp_ClickBuild);
                }
                if (building.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.TacticsCenter)
                {
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBuildTacticalCenter_ClickBuild);
                }
                if (building.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.StoneFactory)
                {
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBuildStone_clickBuildStone);
                }
                if (building.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory)
                {
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBuildCarFactory_clickBuildCarFactoryPanel);
                }
                if (building.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.Headquarters)
                {
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideUpgradeCommand_clickUpgradeBtn);
                }
            }

		}
        //立即完成
		else if(go.name =="FinishBtn")
		{			
			// During the first tutorial an instant finish is refused unless
			// estimateMustReturnFalse returns true.
			if(GuideManager.Instance.ableGuide && !GuideManager.Instance.estimateMustReturnFalse())
			{
				GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000693, "新手引导状态，不能立即完成"),UIUtil.Color32Define.Green);					
				return;
			}			
			
			//如果不能升级 (已经满级，指挥部等级小于升级需求等级)
			if(building.buildingData.IsTopLevel() || !building.buildingData.IsCanUpgradeNow)
			{
				if(building.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.Headquarters)
				{
					if(GameDefines.GameLanguage == ELanguage.En)
					{
						errorString = LocalConfigManager.Instance.GetScriptWordByID(80000692, "需求指挥官等级为") + building.buildingData.GetLevelUpNeedDegree() + LocalConfigManager.Instance.GetScriptWordByID(80000044, "级");
					}
					else{
						errorString= LocalConfigManager.Instance.GetScriptWordByID(80000692, "需求指挥官等级为")+ building.buildingData.GetLevelUpNeedDegree();
					}
				}
				GUITips.ShowError(errorString);		
				return;
			}
	
            //在1秒后执行回调
            NetManager.RevCallBack callback = delegate()
            {
                // Invoke looks the method up by name, so renaming CreateContentBuiltTap breaks
                // this without a compile error. The tab is rebuilt one second after the finish
                // callback runs.
                this.Invoke("CreateContentBuiltTap", 1f);
            };          
           
            building.buildingData.upgradeData.FinishUpgrade(callback);
		}
		else if(go.name == "CloseBtn")
		{
			// While the first tutorial runs, the close button does nothing, because base.OnClick
			// is skipped.
			if(GuideManager.Instance.ableGuide)
			{	
				return;
			}
		}
		
		base.OnClick(go);	
	}
	
    //详细信息
	private void CreateContentBuildInfoTap()
	{	
		// Shows the next level's row when the building is unbuilt or its lock type is
		// BuildUnLocked.
		DicBuilding info = building.buildingData.dicBuilding;
		if(info.buildingLevel == 0 || building.buildingData.buildingLockType == BuildingData.EBuildingLockType.BuildUnLocked)
		{
			info = building.buildingData.dicBuildingNextLevel;
		}
		
		// The detail tab has no buttons, costs or unlock list. Those views are hidden, but their
		// children are not cleared here.
		guiButtons.gameObject.SetActive(false);
		gridCostResource.gameObject.SetActive(false);
		gridUnlockItem.gameObject.SetActive(false);
		
		if(UnlockGUIResourceUpdetail(building, true))
		{	
			labelBuildingDes.pivot = UIWidget.Pivot.Top;
		}
		else
		{
			labelBuildingDes.pivot = UIWidget.Pivot.Center;
		}
		
		UIAtlasData.Instance.AssemBleAtlas(spriteBuildingIcon, building.buildingData.dicBuildingType.buildingIcon);
		
		if(building.buildingData.dicBuildingType.buildingDes != string.Empty)
		{
			// buildingDes holds a word ID as text, and int.Parse throws if it is not a whole
			// number.
			labelBuildingDes.text = LocalConfigManager.Instance.GetWordByID(int.Parse(building.buildingData.dicBuildingType.buildingDes)) ;
		}
		else
		{
			labelBuildingDes.text = LocalConfigManager.Instance.GetScriptWordByID(80000150, "策划没有配置");
		}		
	
        string fstring = string.Empty;

        // English puts the level word after {1}, other languages before it. {0} is the building
        // name and {1} is the level of the row chosen above.
        if (GameDefines.GameLanguage == ELanguage.En)
		{
			fstring = "[a4e1fd]{0}([-][FFFF00]{1}"+ LocalConfigManager.Instance.GetScriptWordByID(80000044,	LocalConfigManager.Instance.GetScriptWordByID(80000044, "级"))+ "[-][a4e1fd])[-]";
		}
		else 
		{
			fstring = "[a4e1fd]{0}([-][FFFF00]"+ LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") +"{1}[-][a4e1fd])[-]";
		}	
		labelBuildingName.text = string.Format(fstring, building.buildingData.buildingName, info.buildingLevel);
		
		UIUtil.ActiveChildInSafe(transform, "LabelUnlockItem", false);
	}
	
    //建造或者升级的界面显示
	private void CreateContentBuiltTap()
	{
		// Rebuilds the whole upgrade tab and can run repeatedly, including through Invoke after an
		// instant finish. For that reason it clears both grids and resets errorString and
		// isCanUpLV before recomputing them. Buttons are hidden only at top level.
		if(building.buildingData.IsTopLevel())
		{ 
			guiButtons.gameObject.SetActive(false);
		}
		else 
		{
			guiButtons.gameObject.SetActive(true);

        }
		
		gridCostResource.gameObject.SetActive(true);
		gridUnlockItem.gameObject.SetActive(true);
		
		//清空花费资源的子Item,例如cost金矿、铁矿、石头什么的.
		ClearChild(gridUnlockItem.transform);
		ClearChild(gridCostResource.transform);
		
		// Both checks below can fire; the top-level check runs last, so its message wins.
		errorString = string.Empty;
		isCanUpLV = true;

		DicBuilding info = building.buildingData.dicBuilding;
		if(building.buildingData.dicBuilding.buildingLevel == 0 )  //还没建造就为建造,升级从1级开始升
		{
			info = building.buildingData.dicBuildingNextLevel;
		}

        labelNeedDia.text = building.buildingData.upgradeData.GetFinishUpgradeDiamond() + string.Empty;  //离建造or升级完成的剩余时间 (当前需要的钻石数[时间越短需要的钻石数量越少])
        labelNeedTime.text = building.GetBuildingUpgradeTimeFormat();   //剩余时间格式

		UIAtlasData.Instance.AssemBleAtlas(spriteBuildingIcon, building.buildingData.dicBuildingType.buildingIcon);//资源icon
		
		//获取玩家主基地
		BuildingControl BaseBuilding = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.Headquarters);

        // Level 0 means the action is a first build and level 1 or more an upgrade; this picks the
        // DoBtn caption later.
        bool isUpgrade = (building.buildingData.buildingLevel >= 1);

        //建筑物等级不能大于玩家主基地等级
		if (building.buildingData.buildingLevel >= BaseBuilding.buildingData.buildingLevel 
            && building.buildingData.buildingFunctionType != BuildingData.EBuildingFunctionType.Headquarters)
		{
			isCanUpLV = false;
            errorString = LocalConfigManager.Instance.GetScriptWordByID(80000695, "建筑物等级不能超过指挥部等级");
		}
		
		if(building.buildingData.IsTopLevel())
		{
			isCanUpLV = false;
			//不可以升级满级
			errorString = LocalConfigManager.Instance.GetScriptWordByID(80000152, "已经满级");
			if(GameDefines.GameLanguage == ELanguage.En)
			{
				labelBuildingName.text = string.Format("[a4e1fd]{0}([-][FFFF00]{1}"+ LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") + LocalConfigManager.Instance.GetScriptWordByID(80000713, "满级") +"[-])", building.buildingData.buildingName, building.buildingData.buildingLevel);
			}
			else
			{
				labelBuildingName.text = string.Format("[a4e1fd]{0}([-][FFFF00]" + LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") + "{1}"+ LocalConfigManager.Instance.GetScriptWordByID(80000713, "满级") +"[-])", building.buildingData.buildingName, building.buildingData.buildingLevel);
			}
		}
		else if(building.buildingData.buildingLevel > 0)
		{
			if(GameDefines.GameLanguage == ELanguage.En)
			{
				// At level 4 the caption reads name(4->5), with the level word placed according to
				// the language.
				labelBuildingName.text = string.Format( "[a4e1fd]{0}([-][FFFF00]{1}"+ LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") +"->{2}"+ LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") +"[-][a4e1fd])[-]", building.buildingData.buildingName, building.buildingData.buildingLevel, building.buildingData.buildingLevel+1);	
			}
			else
			{
				labelBuildingName.text = string.Format( "[a4e1fd]{0}([-][FFFF00]"+ LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") +"{1}->"+ LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") +"{2}[-][a4e1fd])[-]", building.buildingData.buildingName, building.buildingData.buildingLevel, building.buildingData.buildingLevel+1);
			}
		}
		else
		{
            // The template comes from the word table, and only the building name is substituted
            // into it.
            labelBuildingName.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001013, "[a4e1fd]{0}([-][FFFF00]未建造[-][a4e1fd])[-]"), building.buildingData.buildingName );
        }

		if(building.buildingData.dicBuildingType.buildingDes != string.Empty)
		{
            labelBuildingDes.text = LocalConfigManager.Instance.GetWordByID(int.Parse(building.buildingData.dicBuildingType.buildingDes));
		}
		else
        {
			labelBuildingDes.text = LocalConfigManager.Instance.GetScriptWordByID(80000150, "策划没有配置");
		}
		
		// Runs after both grids were cleared, since it adds icons to gridUnlockItem.
		bool isUnlock = IsUnlockItem(building.buildingData.buildingFunctionType);		
		
		//！！右边图片是否显示仓库详细信息
		if(UnlockGUIResourceUpdetail(building))
		{
            labelBuildingDes.pivot = UIWidget.Pivot.Top;
		}
		else
		{
			labelBuildingDes.pivot = UIWidget.Pivot.Center;
		}
		
		// Only resources with a positive cost get a row, so a building that costs only gold shows
		// one item.
		if(!building.buildingData.IsTopLevel())
		{
			if(info.consumeGold > 0)
				CreateCostResourceItem(UIUtil.ResourceId.Gold);
			if(info.consumeIron > 0)
				CreateCostResourceItem(UIUtil.ResourceId.Iron);
			if(info.consumeStone > 0)
				CreateCostResourceItem(UIUtil.ResourceId.Stone);
		}
		
		// Grids are laid out only after all their items exist, and any enclosing scroll view is
		// reset to its start.
		gridUnlockItem.Reposition();
		UIScrollView unlockscrollview = gridUnlockItem.GetComponentInParent<UIScrollView>();
		if(unlockscrollview) unlockscrollview.ResetPosition();
		
		gridCostResource.Reposition();
		UIScrollView costscrollview = gridCostResource.GetComponentInParent<UIScrollView>();
		if(costscrollview) costscrollview.ResetPosition();
		
		//按钮响应事件
		BoxCollider[] collders = transform.GetComponentsInChildren<BoxCollider>(true);
		// Inactive objects are included, so both action buttons get the level row as their
		// listener parameter even when guiButtons is hidden.
		if(collders != null)
		{
			for(int i = 0; i < collders.Length; ++i)
			{
				if(collders[i].name == "DoBtn" || collders[i].name == "FinishBtn")
				{					
					UIEventListener listen = UIEventListener.Get(collders[i].gameObject);
					listen.parameter = info;
				}
			}
		}
		
		// isCanUpLV is final at this point, and SetTextNeedDegree below reads the same value.
		if(isCanUpLV)
		{
			labelBtnDO.text = isUpgrade?ConstGUI.Str.update:ConstGUI.Str.build;
			labelBtnDO.transform.localPosition = new Vector3(0, 10, 0);
		}
		//满级情况下不能升级......有可能是因为建筑物等级不能超过指挥部等级
		else
		{
			labelBtnDO.text = LocalConfigManager.Instance.GetScriptWordByID(80000153, "不能升级");
			// With no next level the time label is cleared and the caption moved back to the
			// origin. Otherwise the upgrade time stays visible beside the refusal caption.
			if(building.buildingData.dicBuildingNextLevel == null)
			{
				labelNeedTime.text = string.Empty;
				labelBtnDO.transform.localPosition = Vector3.zero;
			}
		}
		
		//根据不同的限制条件设置文字需求描述
		SetTextNeedDegree();
		// LabelUnlockItem is shown only when IsUnlockItem added at least one item.
		UIUtil.ActiveChildInSafe(transform, "LabelUnlockItem", isUnlock);		
	}
	
	
    //根据不同的限制条件设置文字需求描述
	private void SetTextNeedDegree()
	{
        // A headquarters shows the commander level it needs, white when generalDegree meets it and
        // red otherwise; for example, need 10 with degree 9 is red. Other buildings show their
        // requirement in red only when isCanUpLV is false, so this must run after
        // CreateContentBuiltTap has set that flag.
        if (!building.buildingData.IsTopLevel())
        {
            int need = building.buildingData.GetLevelUpNeedDegree();
			//主基地
			if(building.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.Headquarters)
			{
				labelNeedDegree.gameObject.SetActive(true);				
				labelNeedDegree.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000696, "需求指挥官等级：{0}级"), need);
                labelNeedDegree.color = ((int)PlayerData.Instance.playerRoleDegree.generalDegree >= need ? Color.white : Color.red);
			}
			else if(!isCanUpLV)
			{	
				labelNeedDegree.gameObject.SetActive(true);				
				labelNeedDegree.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000697, "需求指挥部等级：{0}级"), need);
				labelNeedDegree.color = Color.red;
			}
			else
           {
				labelNeedDegree.gameObject.SetActive(false);
			}
		}
		else
	   {
			labelNeedDegree.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	///   这个方法一听名字就知道，是进行清理的！
	/// </summary>
	private void ClearChild(Transform root)
	{	
        // Destroys every child. The reverse loop takes children from the last down to index 1, and
        // the foreach then destroys whatever is still attached, including index 0. An empty root
        // does nothing.
        int childcount = root.childCount;

        for (int i = childcount - 1; i > 0; i--)
        {
            NGUITools.Destroy(root.GetChild(i).gameObject);
        }

        foreach (Transform child in root)
        {
            if (child)
            {
                NGUITools.Destroy(child.gameObject);
            }
        }
	}
	
    //右边的资源详细信息的指定资源的数量
	private void CreateResourceDetail()
	{
		// Every slot is hidden first, then only the rows for this function type are switched back
		// on. Slot 5 always holds experience, and slot 4 holds a rate or count row where one is
		// used.
		HideChild(guiResourcedetail);
		guiResourcedetail.localScale = Vector3.one * 0.8f;		
		
		switch(building.buildingData.buildingFunctionType)
		{
            case BuildingData.EBuildingFunctionType.Headquarters://指挥部
				// The Exp row, and the total row for resource factories, appear only in the
				// upgrade tab and only below top level.
				if(!isInfoTap && !building.buildingData.IsTopLevel())
				{	
                    CreateResourceItem(guiResourcedetail,ResType.Exp, 5, ResType.BuildingLimit);
				}	

                CreateResourceItem(guiResourcedetail,ResType.OilLimit, 2, ResType.BuildingLimit);
                CreateResourceItem(guiResourcedetail, ResType.StoneLimit, 1, ResType.BuildingLimit);
                CreateResourceItem(guiResourcedetail, ResType.IronLimit, 3, ResType.BuildingLimit);
                CreateResourceItem(guiResourcedetail, ResType.GoldLimit, 0, ResType.BuildingLimit);
				break;
            case BuildingData.EBuildingFunctionType.GoldFactory://黄金工厂
            case BuildingData.EBuildingFunctionType.IronFactory://钢材工厂
            case BuildingData.EBuildingFunctionType.OilFactory://炼油厂
            case BuildingData.EBuildingFunctionType.StoneFactory://石矿厂
				if(!isInfoTap && !building.buildingData.IsTopLevel())
				{	
				    // GetResType maps the factory to its own resource, so the row refers to that
				    // resource's player-wide limit.
				    CreateResourceItem(guiResourcedetail, ResType.TotalLimit, 0, GetResType(building.buildingData.buildingFunctionType));								
				}				
                CreateResourceItem(guiResourcedetail, ResType.Exp, 5, ResType.BuildingLimit);
                CreateResourceItem(guiResourcedetail, ResType.Producity, 4, GetResType(building.buildingData.buildingFunctionType));
                CreateResourceItem(guiResourcedetail, ResType.BuildingLimit, 2, GetResType(building.buildingData.buildingFunctionType));
                break;
            case BuildingData.EBuildingFunctionType.TacticsCenter://战术中心
				if(!isInfoTap && !building.buildingData.IsTopLevel())
				{	
                    CreateResourceItem(guiResourcedetail, ResType.Exp, 5, ResType.BuildingLimit);
				}
                CreateResourceItem(guiResourcedetail, ResType.StragicPoint, 4, GetResType(building.buildingData.buildingFunctionType));
				break;
            case BuildingData.EBuildingFunctionType.BaseSquare:
                if (!isInfoTap && !building.buildingData.IsTopLevel())
                {
                    CreateResourceItem(guiResourcedetail, ResType.Exp, 5, ResType.BuildingLimit);
                }
                CreateResourceItem(guiResourcedetail, ResType.TroopLimit, 4, ResType.BuildingLimit);
				break;
			default:
				if(!isInfoTap && !building.buildingData.IsTopLevel())
				{	
				    CreateResourceItem(guiResourcedetail, ResType.Exp, 5, ResType.BuildingLimit);
                }
				break;			
		}	
	}

    //资源类型
    enum ResType
    {   
        //经验
        Exp = 0,    
        //总和仓库
        TotalLimit = 1,
        //所有资源上限
        BuildingLimit = 2,
        //黄金
        GoldLimit = 3,
        //石油
        OilLimit = 4,
        //石头
        StoneLimit = 5,
        //铁
        IronLimit = 6,    
        //兵力上限
        TroopLimit = 7, 
        //开采速度
        Producity = 8,
        //行动力
        StragicPoint = 9,
    }
	
	/// <summary>
	/// Fills the slot at gameObjindex: its UILabel gets the value, the UISprite on its first child
	/// gets the icon, and the child named name gets the caption. resType picks the row kind, and
	/// subIconType picks which resource it refers to. Values come from the current level row, with
	/// a green increment of next level minus current. For an unbuilt building the next level is
	/// shown as current and no increment is added.
	/// </summary>
	private void CreateResourceItem(Transform root, ResType resType, int gameObjindex, ResType subIconType = ResType.BuildingLimit)
	{		
		// GetChild throws if the slot index is past the panel's child count.
		Transform child = root.GetChild(gameObjindex);
		child.gameObject.SetActive(true);
		if(child)
		{
            UILabel labelNum = child.GetComponent<UILabel>();   
			UISprite statue = child.GetChild(0).GetComponent<UISprite>();
			UILabel labelName = UIUtil.SetChildTextInSafe(child, "name", string.Empty);//新手引导时这里是null
			
            string num = string.Empty;
            string iconName = string.Empty;
            string resourceName = string.Empty;
			
			DicBuilding info = building.buildingData.dicBuilding;			
			DicBuilding infonextlevel = building.buildingData.dicBuildingNextLevel;
			if(building.buildingData.dicBuilding.buildingLevel == 0)
			{
				info = building.buildingData.dicBuildingNextLevel;
				infonextlevel = null;				
			}
			
            //资源类型
			switch(resType)
			{
                //总资源仓库
				case ResType.TotalLimit:
					// Current 2000 and next 2600 give an increment of +600. With no next level,
					// the raw current limit becomes the increment instead.
					int totallimit = info.storageLimit;
					if(infonextlevel != null) totallimit = infonextlevel.storageLimit - totallimit;
						
					// When no headquarters row exists for this building and level, the
					// headquarters' own row is looked up instead.
					DicHeaderquarters quarters = LocalConfigManager.Instance.GetDicHeadquater(building.buildingData.buildingID, building.buildingData.buildingLevel);
					//建筑物是主基地时，没有限制,用下一级的指挥部等级计算.
					if(quarters == null)
					{
						BuildingData.SingleBuildingData singledata = BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.Headquarters);
						quarters = LocalConfigManager.Instance.GetDicHeadquater(singledata.buildingID, singledata.buildingLevel);
					}
					
					num = getQuaterStorageLimit(quarters, subIconType) + GetExtraIncreaseString(totallimit);
					iconName = getStorageLimitIconName(ResType.BuildingLimit);
					resourceName = getStorageName(ResType.BuildingLimit);
					break;
				
                //资源上限
				case ResType.BuildingLimit:
					// A limit of 1000 now and 1500 next shows "1000[00FF00]+500" in the upgrade
					// tab and "1000" in the detail tab.
					int limit = (infonextlevel != null) ? infonextlevel.storageLimit - info.storageLimit : 0;
					if(info.buildingLevel > 0)
					{
						num = info.storageLimit + (isInfoTap ? string.Empty : GetExtraIncreaseString(limit));
					}
					else
					{
						num = info.storageLimit + (string.Empty);
					}
					iconName = getStorageLimitIconName(subIconType);
					resourceName = getStorageName(subIconType);
					break;
				
                //金矿
				case ResType.GoldLimit:
					// Headquarters rows for this level and the next; when the next row is null, no
					// increment is appended.
					DicHeaderquarters headinfo = LocalConfigManager.Instance.GetDicHeadquater(building.buildingData.buildingID, building.buildingData.buildingLevel);
	                DicHeaderquarters headnextinfo = LocalConfigManager.Instance.GetDicHeadquater(building.buildingData.buildingID, building.buildingData.buildingLevel+1);

                    int goldlimit = (headnextinfo != null) ? headnextinfo.goldStorageLimit - headinfo.goldStorageLimit : 0;
					num = headinfo.goldStorageLimit + GetExtraIncreaseString(goldlimit);
					iconName = "Icon_huangjin";
					resourceName = LocalConfigManager.Instance.GetScriptWordByID(80000154, "黄金库存");		
					break;

                //钢材
				case ResType.IronLimit:
					DicHeaderquarters headinfo1 = LocalConfigManager.Instance.GetDicHeadquater(building.buildingData.buildingID, building.buildingData.buildingLevel);
	                DicHeaderquarters headnextinfo1 = LocalConfigManager.Instance.GetDicHeadquater(building.buildingData.buildingID, building.buildingData.buildingLevel + 1);
					
                    int ironlimit = (headnextinfo1 != null) ? headnextinfo1.ironStorageLimit - headinfo1.ironStorageLimit : 0;
					num = headinfo1.ironStorageLimit + GetExtraIncreaseString(ironlimit);
					iconName = "Icon_gangcai";
					resourceName = LocalConfigManager.Instance.GetScriptWordByID(80000155, "钢材库存");	
					break;
				
                //汽油
				case ResType.OilLimit:
					DicHeaderquarters headinfo2 = LocalConfigManager.Instance.GetDicHeadquater(building.buildingData.buildingID, building.buildingData.buildingLevel);
                    DicHeaderquarters headnextinfo2 = LocalConfigManager.Instance.GetDicHeadquater(building.buildingData.buildingID, building.buildingData.buildingLevel + 1);

                    int oillimit = (headnextinfo2 != null) ? headnextinfo2.oilStorageLimit - headinfo2.oilStorageLimit : 0;
					num = headinfo2.oilStorageLimit + GetExtraIncreaseString(oillimit);
					iconName = "Icon_shiyou";
					resourceName = LocalConfigManager.Instance.GetScriptWordByID(80000156, "石油库存");	
					break;

                //石矿
				case ResType.StoneLimit:             
					DicHeaderquarters headinfo3 = LocalConfigManager.Instance.GetDicHeadquater(building.buildingData.buildingID, building.buildingData.buildingLevel);
					DicHeaderquarters headnextinfo3 = LocalConfigManager.Instance.GetDicHeadquater(building.buildingData.buildingID, building.buildingData.buildingLevel + 1);
					
					int stonelimit = (headnextinfo3 != null) ? headnextinfo3.stoneStorageLimit - headinfo3.stoneStorageLimit : 0;
					num = headinfo3.stoneStorageLimit +GetExtraIncreaseString(stonelimit);
					iconName = "Icon_shikuai";
					resourceName = LocalConfigManager.Instance.GetScriptWordByID(80000157, "石矿库存");	
					break;
					
				case ResType.TroopLimit:
                    //兵力上限总是所有兵营的兵力上限总和
					int trooplimit = 1;
					// Shows the summed soldier-camp limit followed by a fixed green +1.
					num = PlayerData.Instance.GetResourceLimit(BuildingData.EBuildingFunctionType.SoldierCamp) + GetExtraIncreaseString(trooplimit);
					iconName = LocalConfigManager.Instance.GetScriptWordByID(80001094, "兵力");
					resourceName = LocalConfigManager.Instance.GetScriptWordByID(80000158, "兵力上限");	
					break;
					
				case ResType.Producity://开采速度
                    int producitylimit = 0;
					string rectstring = string.Empty;
					// The detail tab compares the live production rate with the table rate, and
					// the upgrade tab compares next level with current. For example, 120 now and
					// 150 next shows "120[00FF00]+30" plus the per-hour word. The increment is
					// appended only above level 0.
					if(isInfoTap)
					{
						producitylimit = building.buildingData.produceData.produceResourcePerHour - info.producePerHour;
						rectstring = GetExtraIncreaseString(producitylimit) + LocalConfigManager.Instance.GetScriptWordByID(80001003, "/小时");
						
					}
					else if(infonextlevel != null)
					{
						producitylimit = infonextlevel.producePerHour - info.producePerHour;
						rectstring = GetExtraIncreaseString(producitylimit) + LocalConfigManager.Instance.GetScriptWordByID(80001003, "/小时");
					}
                    num = info.producePerHour + ((info.buildingLevel > 0) ? rectstring : string.Empty);
					
					iconName = getProducityIconName(subIconType);
					resourceName = LocalConfigManager.Instance.GetScriptWordByID(80000159, "开采速度");

					break;
					
				case ResType.Exp:
                    // Reads the current level row even when info was swapped to the next level,
                    // and hides the slot when that row grants no experience.
                    child.gameObject.SetActive(building.buildingData.dicBuilding.getExp > 0 ? true : false);
                    if (building.buildingData.dicBuilding.getExp > 0)
                    {
                        num = GetExtraIncreaseString(building.buildingData.dicBuilding.getExp);
                        iconName = "Icon_EXP";
                        resourceName = LocalConfigManager.Instance.GetScriptWordByID(80000110, "经验");
                    }
					break;
					
				case ResType.StragicPoint://战术中心的行动力
					// Current action points followed by a fixed green +2.
					num = PlayerData.Instance.playerRoleWealth.rolePower + GetExtraIncreaseString(2);
					iconName = LocalConfigManager.Instance.GetScriptWordByID(80000160, "行动力");
					resourceName = LocalConfigManager.Instance.GetScriptWordByID(80000160, "行动力");
					break;
			}
			// A resType with no case leaves all three texts empty.
			labelNum.text = num;
			statue.spriteName =  iconName;		
			labelName.text = resourceName;
		}	
	}
	
	/// <summary>
	/// Reads the player-wide limit for the resource that restype names; any other type yields 0.
	/// </summary>
	private int getQuaterStorageLimit(DicHeaderquarters quarter, ResType restype)
	{
        if (restype == ResType.GoldLimit)
        {
            return PlayerData.Instance.GetResourceLimit(BuildingData.EBuildingFunctionType.GoldFactory);
        }

        if (restype == ResType.OilLimit)
        {
            return PlayerData.Instance.GetResourceLimit(BuildingData.EBuildingFunctionType.OilFactory);
        }
        if (restype == ResType.StoneLimit)
        {
            return PlayerData.Instance.GetResourceLimit(BuildingData.EBuildingFunctionType.StoneFactory);
        }
        if (restype == ResType.IronLimit)
        {
            return PlayerData.Instance.GetResourceLimit(BuildingData.EBuildingFunctionType.IronFactory);
        }
        if (restype == ResType.TroopLimit)
        {
            return PlayerData.Instance.GetResourceLimit(BuildingData.EBuildingFunctionType.SoldierCamp);
        }
		return 0;
	}
	
	/// <summary>
	/// Maps the four resource factories to their limit type; every other building falls back to
	/// BuildingLimit.
	/// </summary>
	private ResType GetResType(BuildingData.EBuildingFunctionType functionType)
	{
		if(functionType == BuildingData.EBuildingFunctionType.GoldFactory)//黄金工厂
			return ResType.GoldLimit;
		if(functionType == BuildingData.EBuildingFunctionType.OilFactory)
			return ResType.OilLimit;
		if(functionType == BuildingData.EBuildingFunctionType.StoneFactory)
			return ResType.StoneLimit;
		if(functionType == BuildingData.EBuildingFunctionType.IronFactory)//钢材工厂
			return ResType.IronLimit;
		
		return ResType.BuildingLimit;
		
	}
	
	/// <summary>
	/// Starts from a localized word, which is kept for TotalLimit and for any type without its own
	/// sprite name.
	/// </summary>
	private string getProducityIconName(ResType iconType)
	{
		string producityIconname = LocalConfigManager.Instance.GetScriptWordByID(80001096, "开采速度");
		
		if(iconType == ResType.TotalLimit)//资源仓库
			return producityIconname;
		
		if(iconType == ResType.IronLimit)//钢铁厂
		{
			producityIconname = "Icon_gangcai";
		}
		else if(iconType == ResType.GoldLimit)//金矿厂
		{
			producityIconname = "Icon_huangjin";
		}
		else if(iconType == ResType.StoneLimit)//石矿厂
		{
			producityIconname = "Icon_shikuai";
		}				
		else if(iconType == ResType.OilLimit)//炼油厂
		{
			producityIconname = "Icon_shiyou";
		}
		
		return producityIconname;
	}
	
	/// <summary>
	/// BuildingLimit returns the localized word at once; the four resource types get fixed atlas
	/// sprite names.
	/// </summary>
	private string getStorageLimitIconName(ResType iconType)
	{
		string storageIconname = LocalConfigManager.Instance.GetScriptWordByID(80000161, "资源库存");
		
		if(iconType == ResType.BuildingLimit)
			return storageIconname;   
			
		if(iconType == ResType.IronLimit)//钢铁厂
		{
			storageIconname = "Icon_gangcai";
		}
		else if(iconType == ResType.GoldLimit)//金矿厂
		{
			storageIconname = "Icon_huangjin";
		}
		else if(iconType == ResType.OilLimit)//炼油厂
		{
			storageIconname = "Icon_shiyou";
		}
		else if(iconType == ResType.StoneLimit)//石矿厂
		{
			storageIconname = "Icon_shikuai";
		}
		return storageIconname;
	}
	
	/// <summary>
	/// TotalLimit, and any type other than the four resources, keeps the generic caption.
	/// </summary>
	private string getStorageName(ResType iconType)
	{
		string storageIconname = LocalConfigManager.Instance.GetScriptWordByID(80001341, "资源库存");
        if (iconType == ResType.TotalLimit)
            return storageIconname;
		
		if(iconType == ResType.IronLimit)//钢铁厂
		{
			storageIconname = LocalConfigManager.Instance.GetScriptWordByID(80000205, "钢材厂库存");
		}
		else if(iconType == ResType.GoldLimit)//金矿厂
		{
			storageIconname = LocalConfigManager.Instance.GetScriptWordByID(80000206, "金矿厂库存");
		}
		else if(iconType == ResType.OilLimit)//炼油厂
		{
			storageIconname = LocalConfigManager.Instance.GetScriptWordByID(80000207, "炼油厂库存");
		}
		else if(iconType == ResType.StoneLimit)//石矿厂
		{
			storageIconname = LocalConfigManager.Instance.GetScriptWordByID(80000208, "石矿厂库存");
		}
		return storageIconname;
	}
	
	private void HideChild(Transform root)
	{
		// Deactivates each direct child only; grandchildren keep their own active flags.
		for(int i=0; i<root.childCount; ++i)
		{
			Transform child = root.GetChild(i);
			child.gameObject.SetActive(false);
		}
	}			
}
