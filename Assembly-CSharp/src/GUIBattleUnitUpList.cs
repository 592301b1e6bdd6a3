/*
 * Lists the player's unlocked battle units for upgrading, two per scroll row, and shows any
 * upgrade in progress with a live countdown. Show sets the type filter to All through InitTabs and
 * builds the sorted, paired row data and a recycled grid. It then wires the progress panel, the
 * observer refresh and the event listeners, and Hide undoes the timer and observer registrations.
 * Tab toggles change the filter and rebuild the list. Clicking a unit opens GUIBattleUnitUpdate
 * with this window as its root and deactivates this one, and returning from it rebuilds both the
 * list and the progress panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIBattleUnitUpList : GUIWindow
{
    /// <summary>
    /// Shown when no unit is upgrading; rootUping is shown instead while one is, and SetupUping
    /// keeps exactly one of the two active.
    /// </summary>
    public GameObject rootNormal;
    public GameObject rootUping;
    public UISprite Icon_up;
    public UILabel Name_up;
    public UILabel Time_up;
    public UILabel Level_up;
    public UILabel Diamond_up;

    /// <summary>
    /// Row prefab cloned into uiGrid; each clone must hold at least two ItemBattleUnitUpgrade
    /// components, for the upper and lower slot. Without it the window neither shows nor hides.
    /// </summary>
    public GameObject itemPrefab;
    public UILabel buildName;
    public UIGrid uiGrid;
    public UIGrid gridTabs;
    public UIScrollView uiScrollview;

    /// <summary>
    /// Tab names compared with UIToggle names in OnTabToggle; a toggle with any other name leaves
    /// the filter unchanged.
    /// </summary>
    string BID_TABALL = "TabAll";
    string BID_TABSOILDER = "TabSoilder";
    string BID_TABCANNON = "TabCannon";
    string BID_TABTANK = "TabTank";

    /// <summary>
    /// Seconds summed from timer deltas since the last label refresh in OnTick.
    /// </summary>
    private float tick = 0;

    /// <summary>
    /// Row data for the scroll list, one entry per pair of units, indexed by the wrap content's
    /// realIndex.
    /// </summary>
    private List<ItemTwinData> listItemTwin = new List<ItemTwinData>();
    /// <summary>
    /// Unit type value compared in IsMatchTypeFilter; only consulted once FilterType has set
    /// enableTypeFilter.
    /// </summary>
    int typeFilter;
    bool enableTypeFilter;

    /// <summary>
    /// Only a missing row prefab makes the window invalid, and then Show and Hide both return at
    /// once.
    /// </summary>
    private bool IsValid
    {
        get
        {
            if (itemPrefab == null) return false;
            return true;
        }
    }

    protected override void OnClick(GameObject go)
    {
        Debug.Log(this.name + " : OnClick " + go.name);

        // Item clicks are recognized by a name containing ItemPrefab; the object must carry an
        // ItemBattleUnitUpgrade, or the click is ignored.
        if (go.name.Contains("ItemPrefab"))
        {
            BRAVIREN.ItemBattleUnitUpgrade item = go.GetComponent<BRAVIREN.ItemBattleUnitUpgrade>();

            if (item == null)
                return;

            Debug.Log("battleUnitID : " + item.mItemData.unitData.battleUnitId);

            // Locked units only show an error; unlocked ones open the upgrade window.
            if (!item.mItemData.isUnlocked)
            {
                Error(ConstGUI.Str.islocked);
                return;
            }
            else
            {                
                // The upgrade window gets this window as RootGUI plus the unit data. This window
                // is deactivated, so Refresh skips rebuilds until OnBackFromChild.
                GUIManager.Instance.ShowWindowAsync<GUIBattleUnitUpdate>(item.mItemData.unitData, gui =>
                {
                    gui.RootGUI = this;
                    gui.SetData(item.mItemData.unitData);
                });
                this.gameObject.SetActive(false);
            }
        }
        //加速完成升级
        else if ("FinishBtn".Equals(go.name))
        {
            string title = LocalConfigManager.Instance.GetScriptWordByID(80000913, "加速完成升级");
            // The diamond cost is derived from the remaining seconds of the current upgrade,
            // truncated to int. The same truncated value goes to the confirm dialog, while its VIP
            // timer gets the untruncated time.
            float times = ArmyData.Instance.battleUnitUpgradeData.leftTime;
            int diaCount = GameDataManager.Instance.playerData.GetConsumeDiamond((int)times, 0);
            
            string str1 = LocalConfigManager.Instance.GetScriptWordByID(80000073, "是否花费 ");
            string str2 = String.Format(LocalConfigManager.Instance.GetScriptWordByID(80000553, "蓝钻，立即完成兵种升级。"), diaCount);
            string updateDesc = str1 + str2;

            // Confirming speeds up the current upgrade; Acceleration is given no completion
            // callback.
            Action callback = () =>
            {
                ArmyData.Instance.battleUnitUpgradeData.Acceleration(null);
            };

            GUIManager.Instance.ShowWindowAsync<GUIConfirm>(null, gui =>
            {
                gui.RefreshVIP(title, updateDesc, callback, null, (int)times, LocalConfigManager.Instance.GetScriptWordByID(80000074, "确定"), GUIConfirm.moneyType.None);
                gui.TimerAccerationVIP(times);
            });
        }
        else if ("SpriteInfo".Equals(go.name))
        {
            // The listener's parameter is the ItemBattleUnitUpgrade stored in OnInitalizeItem;
            // without it no tip is shown.
            UIEventListener ui = UIEventListener.Get(go);
            if(ui.parameter!=null)
            {
                BRAVIREN.ItemBattleUnitUpgrade item = (BRAVIREN.ItemBattleUnitUpgrade)(ui.parameter);
                GUIManager.Instance.ShowWindowAsync<GUIBattleUnitTip>(null, gui =>
                {
                    gui.ShowPlayerUnit(item.mItemData.unitData);
                    // The tip is placed at the clicked sprite's world position, converted into the
                    // first UIRoot's local space.
                    gui.SetLocalPosition(UIRoot.list[0].transform.InverseTransformVector(go.transform.position));
                });
            }
        }
        else if ("BtnBack".Equals(go.name))
        {
            this.Hide();
        }

        // Every branch, including unmatched names, falls through to the base handler.
        base.OnClick(go);
    }

    public override void Show(object data)
    {
        // Without a row prefab nothing is initialized or registered.
        if (!IsValid) return;

        base.Show(data);

        buildName.text = LocalConfigManager.Instance.GetScriptWordByID(80000146, "兵种升级");

        // Tabs are set up first so that the filter is All before CreateTableContext reads it.
        InitTabs();

        CreateTableContext();

        SetupUping();
        // Paired with the UnRegister in Hide.
        ObserverManager.Instance.Register(ObserverManager.EType.BattleUnitUpgradeRefresh, Refresh);
        AddEventListener();

        if (GuideManager2.instance.ableGuide)
            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.TroopUpGUIShow, true);
    }

    void SetupUping()
    {
        // The progress panel splits the level text across two labels. Name_up ends with an open
        // bracket and the current level, and Level_up holds the target level and the closing
        // bracket, e.g. name (LV.3 and LV.4).
        bool isUping = ArmyData.Instance.battleUnitUpgradeData.IsAnyUnitUpdating();
        rootNormal.SetActive(!isUping);
        rootUping.SetActive(isUping);
        if (isUping)
        {
            UIAtlasData.Instance.AssemBleAtlas(Icon_up, ArmyData.Instance.battleUnitUpgradeData.currDicBattleUnit.icon);
            Name_up.text = LocalConfigManager.Instance.GetWordByID(ArmyData.Instance.battleUnitUpgradeData.currDicBattleUnit.nameInCh);
            Name_up.text += "(LV." + ArmyData.Instance.battleUnitUpgradeData.currDicBattleUnit.unitLevel;
            Level_up.text = "LV." + ArmyData.Instance.battleUnitUpgradeData.upgradeData.unitLevel + ")";
            Diamond_up.text = string.Empty + PlayerData.Instance.GetConsumeDiamond((int)ArmyData.Instance.battleUnitUpgradeData.leftTime, 0);
            Time_up.text = HelpUtil.GetTimeFormatInSeconds((int)ArmyData.Instance.battleUnitUpgradeData.leftTime);
            // OnTick is registered only while an upgrade runs and removed otherwise, so the labels
            // stop updating once it ends.
            if (ArmyData.Instance.battleUnitUpgradeData.upgradeTimer != null)
            {
                ArmyData.Instance.battleUnitUpgradeData.upgradeTimer.Register(OnTick, null);
            }

        }
        else
        {          
            if (ArmyData.Instance.battleUnitUpgradeData.upgradeTimer != null)
            {
                ArmyData.Instance.battleUnitUpgradeData.upgradeTimer.UnRegister(OnTick, null);
            }
        }
    }

    /// <summary>
    /// Called by the upgrade timer. Deltas are summed into tick, and the labels refresh once per
    /// whole second, keeping the remainder; e.g. deltas 0.4, 0.4 and 0.4 reach 1.2, refresh once
    /// and leave 0.2.
    /// </summary>
    void OnTick(float remain, float passed, float delta)
    {
        tick += delta;

        if (tick >= 1)
        {
            // Subtracting 1 rather than zeroing keeps the fractional overshoot, so the refresh
            // rate does not drift.
            tick--;

            Diamond_up.text = string.Empty + PlayerData.Instance.GetConsumeDiamond((int)ArmyData.Instance.battleUnitUpgradeData.leftTime, 0);
            Time_up.text = HelpUtil.GetTimeFormatInSeconds((int)ArmyData.Instance.battleUnitUpgradeData.leftTime);
        }
    }

    public override void Hide()
    {
        // Undoes the timer and observer registrations from Show before the base hide; with no row
        // prefab nothing is undone, matching Show.
        if (!IsValid)
            return;
        if (ArmyData.Instance.battleUnitUpgradeData.upgradeTimer!=null)
        {
            ArmyData.Instance.battleUnitUpgradeData.upgradeTimer.UnRegister(OnTick, null);
        }

        ObserverManager.Instance.UnRegister(ObserverManager.EType.BattleUnitUpgradeRefresh, Refresh);
        if (GuideManager2.instance.ableGuide)
            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.TroopUpGUIShow, false);
        base.Hide();
    }


    /// <summary>
    /// Orders units by required building level ascending, then by battleUnitID ascending; e.g.
    /// levels 2 and 3 give a negative result, placing the level 2 unit first.
    /// </summary>
    int CompareDicBattleUnit(rennotia.DicBattleUnit battleUnit1, rennotia.DicBattleUnit battleUnit2)
    {
        if (battleUnit1.requireBuildingLevel != battleUnit2.requireBuildingLevel)
        {
            return battleUnit1.requireBuildingLevel - battleUnit2.requireBuildingLevel;
        }
        return battleUnit1.battleUnitID - battleUnit2.battleUnitID;
    }


    /// <summary>
    /// Rebuilds the list from scratch. It recomputes the pairs, then creates at most 10 row
    /// objects, which UIWrapContent recycles over every pair; e.g. 25 pairs make 10 rows covering
    /// indices 0 to 24, and 4 pairs make 4 rows.
    /// </summary>
    void CreateTableContext()
    {
        InitlistItemTwinData();

        //生成列表
        var table = uiGrid.transform;
        // Old rows are cleared first, so rebuilding after a tab change or refresh does not stack
        // rows.
        HelpUtil.ClearChild(table);
        int flagCount = 10;//显式最大的10个气泡
        for (int i = 0; i < listItemTwin.Count; i++)
        {
            GameObject go = NGUITools.AddChild(table.gameObject, itemPrefab);
            flagCount--;
            if (flagCount < 1)
                break;
        }
        // Grid layout and scroll position are reset before the wrap content is configured, so the
        // list starts at the top.
        uiGrid.Reposition();
        uiScrollview.ResetPosition();
        UIWrapContent wrapContent = uiGrid.GetComponent<UIWrapContent>();
        // Rows get their content only through this callback; with an empty list maxIndex becomes
        // -1.
        wrapContent.onInitializeItem = OnInitalizeItem;
        
        wrapContent.minIndex = 0;
        wrapContent.maxIndex = listItemTwin.Count - 1;
        wrapContent.SortBasedOnScrollMovement();   
    }

    void Error(string msg)
    {
        GUITips.ShowError(msg);
    }

    /// <summary>
    /// Observer callback and child-return hook, with its arguments ignored; it does nothing while
    /// the game object is inactive, e.g. while the upgrade window is open.
    /// </summary>
    public void Refresh(params object[] data)
    {
        if (this.gameObject.activeSelf)
        {
            CreateTableContext();
            SetupUping();
        }
    }

    public override void OnBackFromChild()
    {
        base.OnBackFromChild();

        // Catches up on changes made while the child window was open, since Refresh ignored them
        // while this window was inactive.
        Refresh();
    }

    /// <summary>
    /// One scroll row holding the upper and lower unit; down stays null for the last row when the
    /// unit count is odd.
    /// </summary>
    class ItemTwinData
    {
        public ItemData up;
        public ItemData down;
    };

    /// <summary>
    /// Builds listItemTwin from the unlocked units that pass the current type filter, each marked
    /// unlocked and flagged when it is the unit being upgraded.
    /// </summary>
    void InitlistItemTwinData()
    {
        listItemTwin.Clear();
        List<ArmyData.BattleUnitEncapsulationData> battleUnits = ArmyData.Instance.GetUnlockedBattleUnitData();
        List<ItemData> listItemdata = new List<ItemData>();
        Action<ArmyData.BattleUnitEncapsulationData> AddlistItemdataUnlock = (unitData) =>
        {
            bool isUping = ArmyData.Instance.IsUpdating(unitData.battleUnitId);

            ItemData itemLockData = new ItemData();
            itemLockData.unitData = unitData;
            itemLockData.isUnlocked = true;
            itemLockData.isUpdating = isUping;
            listItemdata.Add(itemLockData);
        };
        for (int i = 0; i < battleUnits.Count; ++i)
        {
            if (IsMatchTypeFilter(battleUnits[i].DicBattleUnitData))
                AddlistItemdataUnlock(battleUnits[i]);
        }

        // Sorts by level descending, then by Fighting truncated to int descending, then by
        // battleUnitId ascending; e.g. two level 5 units with Fighting 120.7 and 120.2 both
        // compare as 120 and fall through to the id.
        listItemdata.Sort((l, r) =>
        {
            if (l.unitData.level != r.unitData.level)
            {
                return r.unitData.level - l.unitData.level;
            }
            int lFighting = (int)l.unitData.Fighting;
            int rFighting = (int)r.unitData.Fighting;
            if (lFighting != rFighting)
            {
                return rFighting - lFighting;
            }
            return l.unitData.battleUnitId - r.unitData.battleUnitId;
        });

            // Pairs consecutive sorted items; five items give rows (0,1), (2,3) and (4, none).
            for (int i=0;i< listItemdata.Count;i+=2)
            {
                ItemTwinData itemTwins = new ItemTwinData();
                itemTwins.up = listItemdata[i];
                if (i + 1 < listItemdata.Count)
                    itemTwins.down = listItemdata[i + 1];
                listItemTwin.Add(itemTwins);
            }
    }

    public class ItemData
    {
        public bool isUnlocked;
        public bool isUpdating;

        public ArmyData.BattleUnitEncapsulationData unitData;
    }

    /// <summary>
    /// Activates every tab, including inactive ones, selects the All tab, hooks OnTabToggle to each
    /// toggle's change event and resets the filter to All.
    /// </summary>
    void InitTabs()
    {
        foreach (UIToggle toggle in gridTabs.GetComponentsInChildren<UIToggle>(true))
        {
            toggle.gameObject.SetActive(true);
            if (toggle.name == BID_TABALL)
                toggle.value = true;
            EventDelegate.Add(toggle.onChange, OnTabToggle);
        }
        gridTabs.Reposition();
        FilterType((int)ArmyData.EType.All);
    }

    void OnTabToggle()
    {
        // Only the toggle that turns on changes the filter and rebuilds.
        bool activeState = UIToggle.current.value;
        if (!activeState) return;

        if (UIToggle.current.name == BID_TABALL)
        {
            FilterType((int)ArmyData.EType.All);
        }
        else if (UIToggle.current.name == BID_TABTANK)
        {
            FilterType((int)ArmyData.EType.Armor);
        }
        else if (UIToggle.current.name == BID_TABCANNON)
        {
            FilterType((int)ArmyData.EType.Cannon);
        }
        else if (UIToggle.current.name == BID_TABSOILDER)
        {
            FilterType((int)ArmyData.EType.Soldier);
        }
        //重新加载
        CreateTableContext();
    }

    /// <summary>
    /// Stores the type and turns filtering on; nothing rebuilds until CreateTableContext runs.
    /// </summary>
    void FilterType(int type2Filter)
    {
        typeFilter = type2Filter;
        enableTypeFilter = true;
    }

    /// <summary>
    /// A unit matches when filtering is off, when the filter is All, or when its type equals the
    /// filter value.
    /// </summary>
    bool IsMatchTypeFilter(rennotia.DicBattleUnit unit)
    {
        if (enableTypeFilter)
        {
            if (typeFilter == (int)ArmyData.EType.All)
            {
                //ALL
                return true;
            }
            if (unit.type == typeFilter)
            {
                return true;
            }
            return false;
        }
        return true;
    }

    /// <summary>
    /// Fills a recycled row for pair realIndex, and indices outside listItemTwin return without
    /// changes. The row's first ItemBattleUnitUpgrade shows up and the second shows down, each
    /// hidden when its data is null.
    /// </summary>
    private void OnInitalizeItem(GameObject go, int wrapIndex, int realIndex)
    {
        if (realIndex >= listItemTwin.Count || realIndex < 0) return;

        BRAVIREN.ItemBattleUnitUpgrade[] us = go.GetComponentsInChildren<BRAVIREN.ItemBattleUnitUpgrade>(true);

        ItemTwinData itemTwin = listItemTwin[realIndex];

        us[0].gameObject.SetActive(itemTwin.up != null);
        if (itemTwin.up != null)
        {
            us[0].SetData(itemTwin.up);
            us[0].UpdateUI();
            // Every listener under the item sends clicks to OnClick and carries the item component
            // as its parameter, which the SpriteInfo branch casts back.
            UIEventListener[] listener = us[0].GetComponentsInChildren<UIEventListener>(true);
            foreach (UIEventListener ele in listener)
            {
                ele.onClick = OnClick;
                ele.parameter = us[0];
            }

        }
        us[1].gameObject.SetActive(itemTwin.down != null);
        if (itemTwin.down != null)
        {
            us[1].SetData(itemTwin.down);
            us[1].UpdateUI();
            UIEventListener[] listener = us[1].GetComponentsInChildren<UIEventListener>(true);
            foreach (UIEventListener ele in listener)
            {
                ele.onClick = OnClick;
                ele.parameter = us[1];
            }
        }
    }
}
