/*
 * Shows a tabbed list of buildings, tech, tactics or battle units and keeps it in step with
 * building state changes. Show wires the tab toggles, builds listItemDatas for the Building tab,
 * creates item views and subscribes to BuildingStateChange. Hide destroys the views and
 * unsubscribes. A tab change rebuilds both the data and the views for the chosen type. The
 * battle-unit tab creates at most eight views and recycles them through UIWrapContent, while every
 * other tab creates one view per entry.
 */
using System.Collections.Generic;
using UnityEngine;
using PMBuildingListItem = BRAVIREN.ItemBuildingList;
using rennotia;

/// <summary>
/// @ClassName GUIBuildingList
/// @Desc 建筑列表剔除
/// @Time 15/11/3
/// </summary>

public class GUIBuildingList : GUIWindow
{
    //滚动条部分
    public UIGrid uiGrid;
    public GameObject ItemPrefab;
    public UILabel labelName;

    //列表数据
    private List<PMBuildingListItem> listItems = new List<PMBuildingListItem>();
    /// <summary>
    /// listItemDatas holds one entry per row in display order, while listItems holds only the views
    /// that were created. On the battle-unit tab there can be fewer views than rows.
    /// </summary>
    private List<PMBuildingListItem.ItemData> listItemDatas = new List<PMBuildingListItem.ItemData>();
    //当前类型
    private PMBuildingListItem.ItemType currItemType;

    /// <summary>
    /// Show always opens on the Building tab. The data must be built before InitView, because
    /// InitView reads listItemDatas and currItemType.
    /// </summary>
    public override void Show(object data)
    {
        base.Show(null);
        //初始化按钮
        InitToggles();
        //初始化数据列表
        InitDataList(PMBuildingListItem.ItemType.Building);
        //初始化UI（每次显示都要初始化UI）
        InitView();
        //增加订阅函数
        RegisterObserverHandle(true);
    }

    public override void Hide()
    {
        // Views are destroyed and the handler removed before the base hide, so a hidden list is
        // not refreshed and the next Show starts from an empty grid.
        ClearItems();
        RegisterObserverHandle(false);
        base.Hide();
    }

    //是否可以升级建造
    private bool IsValid { get { return true; } }

    /// <summary>
    /// 初始化数据列表
    /// </summary>
    private void InitDataList(PMBuildingListItem.ItemType itemType)
    {
        // Storing the type here lets InitView and OnBuildingStateChange follow whichever tab was
        // built last.
        currItemType = itemType;
        // Clearing first keeps rows from the previous tab from mixing into the new one.
        listItemDatas.Clear();
        if (itemType == PMBuildingListItem.ItemType.Building)
        {
            List<BuildingData.SingleBuildingData> buildingList = BuildingData.Instance.GetPlayerBuildingData();
            BuildingData.SingleBuildingData bd = buildingList.Find(
                f => f.buildingFunctionType == BuildingData.EBuildingFunctionType.Headquarters);
            //将可以升级的指挥部放到第一个
            if (bd.IsCanUpgradeNow)
            {
                // Moves the headquarters to the front when it can be upgraded. For example,
                // [Barracks, HQ, Lab] becomes [HQ, Barracks, Lab]; otherwise the order is left as
                // returned.
                buildingList.Remove(bd);
                buildingList.Insert(0, bd);
            }
            foreach (var bData in buildingList)
            {
                PMBuildingListItem.ItemData itemData = new PMBuildingListItem.ItemData();
                itemData.buildingData = bData;
                itemData.mItemType = currItemType;
                listItemDatas.Add(itemData);
            }
        }
        else if (itemType == PMBuildingListItem.ItemType.Tech)
        {
            List<TechData.ItemTechData> techList = TechData.Instance.GetPlayerTechStatusList();
            foreach (var bData in techList)
            {
                PMBuildingListItem.ItemData itemData = new PMBuildingListItem.ItemData();
                itemData.dicTech = bData.dicTech;
                itemData.dicTechType = bData.dicTechType;
                itemData.techUpData = TechData.Instance.techUpgradeData;
                itemData.mIsUnlocked = bData.IsUnlocked;
                itemData.mItemType = currItemType;
                //将点击升级的科技预置到第一个
                if (TechData.Instance.IsUpdating(bData.dicTech.techTypeID))
                {
                    // Each updating tech is inserted at index 0, so if several are updating, the
                    // last one met ends up on top.
                    listItemDatas.Insert(0, itemData);
                }
                else
                {
                    listItemDatas.Add(itemData);
                }
            }
        }
        else if (itemType == PMBuildingListItem.ItemType.Tactics)
        {
            List<TacticsData.SingleTacticsData> tacList = TacticsData.Instance.GetPlayerTacticsStatusList();
            foreach (var tData in tacList)
            {
                PMBuildingListItem.ItemData itemData = new PMBuildingListItem.ItemData();
                itemData.dicTac = tData.dic;
                itemData.tacUpData = TacticsData.Instance.tacticsUpgradeData;
                itemData.mIsUnlocked = tData.IsUnlocked;
                itemData.mItemType = currItemType;
                //将点击升级的战术预置到第一个
                if (TacticsData.Instance.IsUpgrading(tData.dic.tacticsID))
                {
                    // Same rule as for tech: an upgrading tactic goes to the front, and the later
                    // of two upgrading tactics ends up first.
                    listItemDatas.Insert(0, itemData);
                }
                else
                {
                    listItemDatas.Add(itemData);
                }
            }
        }
        else if (itemType == PMBuildingListItem.ItemType.BattleUnit)
        {
            //解锁的士兵列表
            List<ArmyData.BattleUnitEncapsulationData> unitList = ArmyData.Instance.GetUnlockedBattleUnitData();
            // Sorts by level ascending, then by battleUnitID. For example, (level 2, id 5), (1,
            // 9), (1, 3) becomes (1, 3), (1, 9), (2, 5).
            unitList.Sort((l, r)=> {
                if (l.level != r.level)
                    return l.level - r.level;
                return l.DicBattleUnitData.battleUnitID - r.DicBattleUnitData.battleUnitID;
            });
            foreach (var unitData in unitList)
            {
                PMBuildingListItem.ItemData itemData = new PMBuildingListItem.ItemData();
                itemData.unitData = unitData;
                itemData.unitUpgrdeData = ArmyData.Instance.battleUnitUpgradeData;
                itemData.mIsUnlocked = true;
                itemData.mItemType = currItemType;
                //正在升级的项目插队到第一个
                if (ArmyData.Instance.IsUpdating(unitData.battleUnitId))
                {
                    // This insert runs after the sort, so an updating unit jumps ahead of the
                    // sorted order.
                    listItemDatas.Insert(0, itemData);
                }
                else
                {
                    listItemDatas.Add(itemData);
                }
            }
        }
    }

    private void InitView()
    {
        //隐藏列表子物体
        ClearItems();
        // The scroll view is looked up on a parent, while the wrap content sits on the grid
        // itself.
        UIScrollView sv = uiGrid.GetComponentInParent<UIScrollView>();
        UIWrapContent wc = uiGrid.GetComponent<UIWrapContent>();
        if (currItemType == PMBuildingListItem.ItemType.BattleUnit)
        {
            //先加载指定数量的预制体：能看到的面板数量
            int initCount = listItemDatas.Count > 8 ? 8 : listItemDatas.Count;
            // Only as many views as fit on screen are created, capped at eight. With 20 units, 8
            // views are made; with 5 units, 5 are made.
            for (int i = 0; i < initCount; i++)
            {
                GameObject go = NGUITools.AddChild(uiGrid.gameObject, ItemPrefab);
                var item = go.GetComponent<PMBuildingListItem>();
                item.Init(this, listItemDatas[i]);
                listItems.Add(item);
            }
            //刷新列表
            uiGrid.Reposition();
            sv.ResetPosition();
            //调整内容锚点
            wc.onInitializeItem = OnInitializeItem;
            // The index range runs from 1 - Count up to 0. With 20 rows that is -19..0, which
            // OnInitializeItem turns into rows 19..0.
            wc.minIndex = 1 - listItemDatas.Count;
            wc.maxIndex = 0;
            wc.SortBasedOnScrollMovement();   //矫正wrapContent的偏移问题
        }
        else
        {
            // Tabs other than battle units get one view per row, and the grid is relaid and the
            // scroll reset after each add.
            foreach (var item in listItemDatas)
            {
                GameObject go = NGUITools.AddChild(uiGrid.gameObject, ItemPrefab);
                var itemList = go.GetComponent<PMBuildingListItem>();
                itemList.Init(this, item);
                listItems.Add(itemList);
                //刷新列表
                uiGrid.Reposition();
                sv.ResetPosition();
            }
            // The callback is removed so that wrapping does not reassign battle-unit data onto
            // these views; the index range is still limited to the row count.
            wc.onInitializeItem = null;
            //最小数量只能露出高度行数
            wc.minIndex = 1 - listItemDatas.Count;
            wc.maxIndex = 0;
            wc.SortBasedOnScrollMovement();   //矫正wrapContent的偏移问题
        }
        //更新界面文字及各个Tab
        if (currItemType == PMBuildingListItem.ItemType.Building)
        {
            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80001424, "建筑升级");
        }
        else if (currItemType == PMBuildingListItem.ItemType.Tech)
        {
            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000200, "科技研发");
        }
        else if (currItemType == PMBuildingListItem.ItemType.Tactics)
        {
            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000193, "战术升级");
        }
        else if (currItemType == PMBuildingListItem.ItemType.BattleUnit)
        {
            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000549, "升级部队");
        }
    }

    //进行wrap
    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        //取绝对值
        if (realIndex > 0 || realIndex < 1 - listItemDatas.Count)
        {
            // Indexes outside the row range are ignored. With 20 rows, realIndex 1 or -20 returns
            // without touching the view.
            return;
        }
        // realIndex is zero or negative, so its absolute value is the row. For example, -7 shows
        // listItemDatas[7].
        PMBuildingListItem.ItemData data = listItemDatas[Mathf.Abs(realIndex)];
        var item = go.GetComponent<PMBuildingListItem>();
        item.Init(this, data); 
    }

    /// <summary>
    /// 清空列表
    /// </summary>
    void ClearItems()
    {
        foreach (var item in listItems)
        {
            // Each view gets an "OnDestroy" message before the grid children are removed below.
            UICamera.Notify(item.gameObject, "OnDestroy", null);
        }
        listItems.Clear();
        HelpUtil.ClearChild(uiGrid.transform);
    }
    
    protected override void OnClick(GameObject go)
    {
        // Every click is logged and then handed to the base window handler.
        Debug.Log(name + " : OnClick " + go.name);
        if (go.name == "DoBtn")
        {

        }
        else if (go.name == "FinishBtn")
        {

        }
        base.OnClick(go);
    }


    private void RegisterObserverHandle(bool register)
    {
        if (register)
        {
            // Registration is paired with Show and removal with Hide, so the handler is added only
            // while the window is shown.
            ObserverManager.Instance.Register(ObserverManager.EType.BuildingStateChange, OnBuildingStateChange);
        }
        else
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.BuildingStateChange, OnBuildingStateChange);
        }
    }

    //更新列表界面
    void OnBuildingStateChange(params object[] data)
    {
        if (currItemType == PMBuildingListItem.ItemType.Building)
        {
            //重新排序（如果之前有新解锁的项目或者有升级中的指挥部则整个列表需要重新排列）
            if (BuildingData.Instance.GetPlayerBuildingData().Count != uiGrid.transform.childCount)
            {
                InitDataList(currItemType);
                InitView();
            }
            else
            {
                foreach (var item in listItems)
                {
                    item.UpdateUI();
                }
            }
        }
        else if (currItemType == PMBuildingListItem.ItemType.Tech)
        {
            BuildingData.SingleBuildingData bd = 
                BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.TechCenter);
            foreach (var item in listItems)
            {
                var tech = TechData.Instance.GetTech_TypeID(item.mItemData.dicTechType.techTypeID);
                //如果有等级变化View上数据也变化
                if (tech != null && tech.techLevel != item.mItemData.dicTech.techLevel)
                {
                    item.mItemData.dicTech = LocalConfigManager.Instance.getDicTech(tech.techTypeID, tech.techLevel);
                    item.mItemData.mIsUnlocked = true;
                }
                else
                {
                    item.mItemData.mIsUnlocked = bd.buildingLevel >= item.mItemData.dicTechType.requrieTechCenterLevel;
                }
                item.UpdateUI();
            }
        }
        else if (currItemType == PMBuildingListItem.ItemType.Tactics)
        {
            BuildingData.SingleBuildingData bd =
                BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.TacticsCenter);
            foreach (var item in listItems)
            {
                var tac = TacticsData.Instance.GetPlayerTactics(item.mItemData.dicTac.tacticsID);
                if (tac != null && tac.tacticsLevel != item.mItemData.dicTac.tacticsLevel)
                {
                    // Unlike tech, the row takes the player's tactic object itself rather than a
                    // table lookup.
                    item.mItemData.dicTac = tac;
                    item.mItemData.mIsUnlocked = true;
                }
                else
                {
                    // For example, a TacticsCenter at level 3 unlocks only tactics that require
                    // level 3 or lower.
                    item.mItemData.mIsUnlocked = bd.buildingLevel >= item.mItemData.dicTac.requrieTacticsCenterLevel;
                }
                item.UpdateUI();
            }
        }
        else if (currItemType == PMBuildingListItem.ItemType.BattleUnit)
        {
            BuildingData.SingleBuildingData bd =
                BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.UnitCenter);
            List<ArmyData.BattleUnitEncapsulationData> unitList = ArmyData.Instance.GetUnlockedBattleUnitData();
            // Every data row is updated, not only those with a view, so rows that scroll into view
            // later show fresh data. The order is kept and not re-sorted.
            foreach (var item in listItemDatas)
            {
                var unit = unitList.Find(f => f.battleUnitId == item.unitData.battleUnitId);
                if (unit != null)
                {
                    item.unitData = unit;
                    item.unitUpgrdeData = ArmyData.Instance.battleUnitUpgradeData;
                }
            }
            foreach (var item in listItems)
            {
                item.UpdateUI();
            }
        }
    }

    /// <summary>
    /// 从窗口下获取所有Toggle，注册回调
    /// </summary>
    private void InitToggles()
    {
        // Every UIToggle under the window gets the tab handler. This runs on every Show.
        var toggles = GetComponentsInChildren<UIToggle>();
        foreach (var toggle in toggles)
        {
            EventDelegate.Add(toggle.onChange, OnToggleChange);
        }
    }

    private void OnToggleChange()
    {
        // Only the toggle being switched on acts; the one being switched off in the same change is
        // ignored, so each tab switch rebuilds once.
        if (UIToggle.current.value)
        {
            switch (UIToggle.current.name)
            {
                case "TabBuilding": { currItemType = PMBuildingListItem.ItemType.Building; } break;
                case "TabTactics": { currItemType = PMBuildingListItem.ItemType.Tactics; } break;
                case "TabTech": { currItemType = PMBuildingListItem.ItemType.Tech; } break;
                case "TabUnits": { currItemType = PMBuildingListItem.ItemType.BattleUnit; } break;
                // An unrecognized toggle name keeps the current type, but the list is still
                // rebuilt.
                default: { } break;
            }
            InitDataList(currItemType);
            InitView();
        }
    }
    
}
