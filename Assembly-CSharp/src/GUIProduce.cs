/*
 * Runs the production window shared by the soldier camp, the car factory and the elite factory.
 * Show reads the building from a BuildingControl, then InitCoroutine builds three things in order:
 * the locked and unlocked unit dictionaries, the two-per-row unit list recycled through a
 * UIWrapContent, and the lower production queue kept in dicContructing. UpdateLabels sums queue
 * time into costTime, and Update counts that down, turning it into a diamond price once a second.
 * ObserverManager events, tab toggles and item callbacks (TrigerProduce, UnlockItem) re-run parts
 * of that pipeline, and many steps also drive guide steps through GuideManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using rennotia;
using System.Linq;
using BRAVIREN;

/// <summary>
/// 兵营  坦克工厂 大炮工厂 以及 精英工厂的窗口类
/// </summary>
public class GUIProduce : GUIWindow
{
    /// <summary>
    /// 需要用grid容器控制的list的item预设
    /// </summary>
    public GameObject ItemTwinPrefab;
    /// <summary>
    /// 需要用grid容器控制的remove的item预设
    /// </summary>
    public GameObject itemPrefab;
    public GameObject btnFinish;
    public GameObject btnScrollNext;
    public GameObject btnScrollPrev;
    public GameObject btnBack;
    public UIScrollView scrollQuene;
    /// <summary>
    /// 兵营发兵界面中用grid组件重新排序的下方的滚动条展示
    /// </summary>
    public UIGrid removeGrid;
    /// <summary>
    /// 兵营发兵界面中用grid组件重新排序的上面的滚动条展示
    /// </summary>
    public UIGrid grid;
    public UIScrollView scrollView;
    public UILabel buildName;
    public UILabel labelUseDiamond;
    public UILabel labelTimeCost;
    public UILabel labelTroopNum;
    public UIGrid gridTabs;
    DicBattleUnit guideBattleUnit;

    /// <summary>
    /// True only when both item prefabs and both grids are assigned; Show and Hide return at once
    /// otherwise, so an incompletely wired window neither builds nor tears down its lists.
    /// </summary>
    private bool IsValid
    {
        get
        {
            if (itemPrefab == null || ItemTwinPrefab == null)
            {
                return false;
            }

            if (removeGrid == null || grid == null)
            {
                return false;
            }
            return true;
        }
    }

    #region 内部类
    /// <summary>
    /// One recycled row of the upper list, holding two unit slots; down stays null when the row is
    /// the last one of an odd-sized list.
    /// </summary>
    private class ItemTwinData
    {
        public ItemData up;
        public ItemData down;
    }

    /// <summary>
    /// Per-slot state used by OnInitializeItem to rebuild a recycled slot; isUnlocked picks the
    /// "Add:" or "Lock:" name and look of that slot.
    /// </summary>
    public class ItemData
    {
        public bool isUnlocked;
        public bool isUpdating;
        public ArmyData.BattleUnitEncapsulationData unitData;
    }
    #endregion

    [HideInInspector]
    public BuildingData.SingleBuildingData SingleBuildingData;
    private UIPanel panelQuene;

    #region 已配置
    /// <summary>
    /// Seconds left for the whole queue, rebuilt by UpdateProduceQuene and UpdateLabels and
    /// decremented every frame by Update while TickEnabled is set.
    /// </summary>
    private float costTime = 0;
    private int diamondCost = 0;
    /// <summary>
    /// Counts down from 1 so onProduceTimerTick runs roughly once per second rather than every
    /// frame.
    /// </summary>
    private float tickTimer = 1;
    private bool mIsElite;
    public bool TickEnabled = false;
    /// <summary>
    /// Set by IsGuideMatch once the guide's unit count is reached; onProduceTimerTick then
    /// auto-advances the matching "spawn now" guide step when the timer is nearly done. Nothing in
    /// this class sets these three back to false.
    /// </summary>
    private bool finishSoldierSpawnNow = false;
    private bool finishCarSpawnNow = false ;
    private bool finishJingYingPaiji = false;
    /// <summary>
    /// Cached troop usage and cap from the last UpdateLabels, passed to every item's
    /// CheckProduceAble, including slots rebuilt later by OnInitializeItem.
    /// </summary>
    private int troops = 0;
    private int limit = 1;

    /// <summary>
    /// Stays false until a tab is chosen, so IsMatchTypeFilter lets every unit through on first
    /// build.
    /// </summary>
    private bool enableTypeFilter = false;
    private int typeFilter = 0;

    /// <summary>
    /// Both dictionaries are keyed by battleUnitId and rebuilt by InitLockUnlockData;
    /// UpdateUnitUnlockStatus only reads them.
    /// </summary>
    private Dictionary<int, ArmyData.BattleUnitEncapsulationData> allUnlocked = new Dictionary<int, ArmyData.BattleUnitEncapsulationData>();
    private Dictionary<int, ArmyData.BattleUnitEncapsulationData> allLocked = new Dictionary<int, ArmyData.BattleUnitEncapsulationData>();
    /// <summary>
    /// Queue rows of the lower list keyed by unit id, so a unit has at most one row; its Count is
    /// the queue length that IsQueneEnough caps at 10.
    /// </summary>
    private Dictionary<int, ItemUnitProduce> dicContructing = new Dictionary<int, ItemUnitProduce>();

    [HideInInspector]
    public bool isUpdateManual
    {
        // True as soon as any queued row reports isProduceNumManual; the refresh handlers check it
        // and skip rebuilding while it holds.
        get
        {
            if (dicContructing.Count > 0)
            {
                foreach (var item in dicContructing.Values)
                {
                    if (item.mProduce.isProduceNumManual)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
    /// <summary>
    /// Row data backing the wrap content; index i here is the realIndex passed to OnInitializeItem.
    /// </summary>
    private List<ItemTwinData> listItemTwinData = new List<ItemTwinData>();

    /// <summary>
    /// GameObject names of the tab toggles, compared in InitTabs and OnTabToggle.
    /// </summary>
    string BID_TABALL = "TabAll";
    string BID_TABSOILDER = "TabSoilder";
    string BID_TABCANNON = "TabCannon";
    string BID_TABTANK = "TabTank";
    #endregion

    private void Start()
    {
        // Wires only the two scroll buttons here; the other buttons reach OnClick through the base
        // window.
        panelQuene = scrollQuene.GetComponent<UIPanel>() as UIPanel;
        UIEventListener.Get(btnScrollNext.gameObject).onClick = OnClick;
        UIEventListener.Get(btnScrollPrev.gameObject).onClick = OnClick;
        base.Start();

        // 如果是引导中, 则直接移除所有禁用在GUI上的3d界面热点.
        if (GuideManager.Instance.ableGuide)
        {
            // UIToggle.list is NGUI's list of all live toggles, so this touches every toggle in
            // the scene, not just this window's tabs; the buffer can hold null slots, hence the
            // null check.
            foreach (UIToggle toggle in UIToggle.list.buffer)
            {
                if (toggle != null)
                {
                    GameObject.Destroy(toggle.GetComponent<BoxCollider>());
                }
            }
        }
        else
        {
            foreach (UIToggle toggle in UIToggle.list.buffer)
            {
                if (toggle != null)
                {
                    // Outside the guide the collider is put back on each toggle, undoing an
                    // earlier guide session.
                    NGUITools.AddMissingComponent<BoxCollider>(toggle.gameObject);
                }
            }
        }
    }

    public override void Show(object data)
    {
        if (!IsValid)
        {
            return;
        }

        if (data == null) { return; }

        base.Show(data);

        // Uses costTime as it stands before this showing rebuilds the queue; InitCoroutine and
        // UpdateLabels set the final visibility.
        labelTimeCost.transform.parent.gameObject.SetActive(costTime > 0);

        // data must be a BuildingControl; any other type makes this cast throw.
        SingleBuildingData = ((BuildingControl)data).buildingData;

        SoundManager.Instance.PlayClickBuildingSound(SingleBuildingData.buildingFunctionType);
        if (ArmyData.Instance.GetProducingBattleUnit(SingleBuildingData.buildingID).Count > 0)
        {
            SoundManager.Instance.PlayUnitProduceInFactory();
        }

        // The elite factory takes its own path, which calls base.Show a second time with the
        // stored data and switches the coroutine into elite mode.
        if (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.EliteFactory)
        {
            ShowElite();
            return;
        }

        mIsElite = false;
        // The build runs as a coroutine so its steps spread over several frames instead of one.
        StartCoroutine(InitCoroutine());
    }

    public void ShowElite()
    {
        base.Show(data);
        mIsElite = true;
        StartCoroutine(InitCoroutine());
    }

    public override void Hide()
    {
        if (!IsValid)
        {
            return;
        }
        // Listeners are removed before the grids are cleared, so no refresh event arrives while
        // the lists are empty.
        RegisterNotify(false);
        HelpUtil.ClearChild(grid.transform);
        HelpUtil.ClearChild(removeGrid.transform);
        base.Hide();
    }

    /// <summary>
    /// Every Register here has a matching UnRegister with the same handler, so Hide removes exactly
    /// what InitCoroutine added.
    /// </summary>
    private void RegisterNotify(bool reg)
    {
        if (reg)
        {
            ObserverManager.Instance.Register(ObserverManager.EType.BattleUnitProduceRefresh, OnProducingRefresh);
            ObserverManager.Instance.Register(ObserverManager.EType.BattleUnitUpgradeRefresh, OnArmyStatusRefresh);
            ObserverManager.Instance.Register(ObserverManager.EType.OnDepotOwnRes, OnDepotUpdate);
        }
        else
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.BattleUnitProduceRefresh, OnProducingRefresh);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.BattleUnitUpgradeRefresh, OnArmyStatusRefresh);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.OnDepotOwnRes, OnDepotUpdate);
        }
    }

    /// <summary>
    /// 道具发生变化
    /// </summary>
    private void OnDepotUpdate(params object[] data)
    {
        // Only the elite factory reacts, because only elite locked units depend on collected depot
        // items.
        if (mIsElite)
        {
            foreach (var itemTwin in listItemTwinData)
            {
                if (itemTwin.up != null && !itemTwin.up.isUnlocked)
                {
                    // Only locked slots refresh their depot item; unlocked ones no longer need it
                    // to unlock.
                    itemTwin.up.unitData.BattleUnitElite.RefreshDepotItem();
                }
                if (itemTwin.down != null && !itemTwin.down.isUnlocked)
                {
                    itemTwin.down.unitData.BattleUnitElite.RefreshDepotItem();
                }
            }

            // The true argument also collects inactive slots, so recycled rows that are hidden
            // right now are refreshed too.
            ItemUnitProduce[] itemUnits = grid.GetComponentsInChildren<ItemUnitProduce>(true);
            foreach (var itemUnit in itemUnits)
            {
                if (!itemUnit.IsUnLocked)
                {
                    itemUnit.InitUI();
                }
            }
        }
    }

    // 科技研究界面如果刷新, 则直接重新计算可解锁列表, 并重新初始化ui界面
    private void OnArmyStatusRefresh(params object[] data)
    {
        // Skipped while a queue row is being adjusted by hand, leaving dicContructing and its rows
        // as they are; otherwise all three stages are rebuilt in the same order InitCoroutine
        // uses.
        if (isUpdateManual)
        {
            return;
        }
        InitLockUnlockData();
        UpdateUnitUnlockStatus();
        UpdateProduceQuene();
    }

    public void Update()
    {
        if (TickEnabled)
        {
            // Both timers run on real frame time; when costTime drops to 0 ticking stops, but a
            // tick that is due in the same frame still runs.
            costTime -= Time.deltaTime;
            tickTimer -= Time.deltaTime;
            if (costTime <= 0)
            {
                TickEnabled = false;
            }
            if (tickTimer <= 0)
            {
                onProduceTimerTick();
                tickTimer = 1;
            }
        }
    }

    // 兵力数量发生变化, 更新当前兵营界面的剩余兵力数量显示
    private void OnProducingRefresh(object data)
    {
        // The radar window is hidden on every produce refresh, even when the rebuild below is
        // skipped.
        GUIRadar.Instance.Hide();

        if (isUpdateManual)
        {
            return;
        }

        UpdateProduceQuene();
    }

    #region Init

    private IEnumerator InitCoroutine()
    {
        if (mIsElite)
        {
            // The elite factory gets a fixed localized title, while the other buildings use their
            // configured building name.
            buildName.text = LocalConfigManager.Instance.GetScriptWordByID(80000829, "精英工厂");
        }
        else
        {
            buildName.text = LocalConfigManager.Instance.GetWordByID(SingleBuildingData.dicBuildingType.buildingName);
        }
        HelpUtil.ClearChild(grid.transform);
        listItemTwinData.Clear();
        // Tabs are set up before any list is built so the "All" tab is selected first.
        InitTabs();
        HelpUtil.ClearChild(removeGrid.transform);

        // The cost fields are zeroed so the labels don't show the previous building's values while
        // the lists rebuild.
        diamondCost = 0;
        costTime = 0;
        UpdateLabels();

        // Each of the three stages waits for the end of a frame, spreading the work over frames;
        // each stage needs the data the previous one produced.
        yield return new WaitForEndOfFrame();
        InitLockUnlockData();
        yield return new WaitForEndOfFrame();
        UpdateUnitUnlockStatus();
        yield return new WaitForEndOfFrame();
        UpdateProduceQuene();
        UpdateLabels();

        if (GuideManager.Instance.ableGuide)
        {
            // During the guide the unit list can't be dragged, so the row the guide points at
            // stays in place.
            scrollView.enabled = false;
        }
        else
        {
            scrollView.enabled = true;
        }

        // Listeners are attached only after the lists exist, so the handlers never run against a
        // half-built window.
        RegisterNotify(true);

        // 如果当前引导在 点击精英工厂 等引导步, 则设置下一步为 关闭精英工厂界面.
        if (GuideManager.Instance.ableGuide)
        {
            // The close button is found by its path under this window and registered as the target
            // of the elite guide's close step.
            GameObject objClose = transform.FindChild("BG_Half/CloseBtn").gameObject;
            GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideDevelop_CloseSpecial, objClose);
            GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickSpecial3D);
        }
    }

    /// <summary>
    /// Orders by required building level, then by type, then by id, all ascending; for example
    /// level 3 comes before level 5, and at equal level and type id 101 comes before 102.
    /// </summary>
    private int CompareBattleUnit(DicBattleUnit unit1, DicBattleUnit unit2)
    {
        if (unit1.requireBuildingLevel != unit2.requireBuildingLevel)
        {
            return unit1.requireBuildingLevel - unit2.requireBuildingLevel;
        }
        if (unit1.type != unit2.type)
        {
            return unit1.type - unit2.type;
        }
        return unit1.battleUnitID - unit2.battleUnitID;
    }

    /// 初始化数据
    private void InitLockUnlockData()
    {
        // Both maps are cleared first, so each call reflects only the current ArmyData state.
        allUnlocked.Clear();
        allLocked.Clear();
        List<ArmyData.SingleBattleUnitProduce> listBattle = new List<ArmyData.SingleBattleUnitProduce>();
        foreach (var item in ArmyData.Instance.GetProducingBattleUnit(SingleBuildingData.buildingID))
        {
            listBattle.Add(item);
            // Units already in this building's queue count as unlocked and come first; their ids
            // must be unique here because Dictionary.Add throws on a repeated key.
            allUnlocked.Add(item.produceData.battleUnitID, item.Root);
        }

        foreach (var unit in ArmyData.Instance.listPlayerBattleUnitOwned)
        {
            // In elite mode every owned elite unit is added; otherwise the soldier camp takes
            // owned type 1 units and the car factory takes every other type, but only when
            // ArmyData reports them unlocked for this building.
            if (mIsElite && unit.IsElite())
            {
                if (!allUnlocked.ContainsKey(unit.battleUnitId))
                {
                    allUnlocked.Add(unit.battleUnitId, unit);
                }
            }
            else if ((SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp && unit.DicBattleUnitData.type == 1) ||
                    (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory && unit.DicBattleUnitData.type != 1))
            {
                if (!allUnlocked.ContainsKey(unit.battleUnitId) &&
                    ArmyData.Instance.IsUnlockedBattleUnit(unit.battleUnitId, SingleBuildingData.buildingID))
                {
                    allUnlocked.Add(unit.battleUnitId, unit);
                }
            }
        }

        if (mIsElite)
        {
            foreach (var unit in ArmyData.Instance.GetUnlockedBattleUnitElite())
            {
                if (!allUnlocked.ContainsKey(unit.battleUnitId))
                {
                    allUnlocked.Add(unit.battleUnitId, unit);
                }
            }

            foreach (var unit in ArmyData.Instance.GetLockedBattleUnitElite())
            {
                // Elite locked units are added without a duplicate check, and each refreshes its
                // depot item so its progress toward unlocking is current.
                allLocked.Add(unit.battleUnitId, unit);
                unit.BattleUnitElite.RefreshDepotItem();
            }
        }
        else
        {
            foreach (var unit in ArmyData.Instance.GetUnlockedBattleUnit(SingleBuildingData.buildingID))
            {
                if (!allUnlocked.ContainsKey(unit.battleUnitId))
                {
                    allUnlocked.Add(unit.battleUnitId, unit);
                }
            }

            foreach (var unit in ArmyData.Instance.GetLockedBattleUnit(SingleBuildingData.buildingID))
            {
                // A unit already listed as unlocked or locked is not added twice, so each id lands
                // in exactly one map.
                if (!allUnlocked.ContainsKey(unit.battleUnitId) && !allLocked.ContainsKey(unit.battleUnitId))
                {
                    allLocked.Add(unit.battleUnitId, unit);
                }
            }
        }
        // The queue map is emptied here and refilled by UpdateProduceQuene, which callers run
        // after this method.
        dicContructing.Clear();
        return;
    }

    // 更新兵种可解锁用的上方滚动列表
    private void UpdateUnitUnlockStatus()
    {
        // The row list and its data are rebuilt from scratch on every call, after each data or
        // filter change.
        HelpUtil.ClearChild(grid.transform);
        listItemTwinData.Clear();

        var listUnlocked = new List<ArmyData.BattleUnitEncapsulationData>();
        var listLocked = new List<ArmyData.BattleUnitEncapsulationData>();

        foreach (var unit in allUnlocked.Values)
        {
            if (IsMatchTypeFilter(unit.DicBattleUnitData))
            {
                listUnlocked.Add(unit);
            }
        }
        foreach (var unit in allLocked.Values)
        {
            if (IsMatchTypeFilter(unit.DicBattleUnitData))
            {
                listLocked.Add(unit);
            }
        }

        if (mIsElite)
        {
            // Elite unlocked units are sorted by Fighting, highest first, then by building level;
            // for example 1500 against 1200 gives 1200 - 1500 = -300, so the 1500 unit leads.
            listUnlocked.Sort((l, r) =>
            {
                var leftPower = (int)l.Fighting;
                var rightPower = (int)r.Fighting;
                if (leftPower != rightPower)
                {
                    return rightPower - leftPower;
                }
                return l.DicBattleUnitData.requireBuildingLevel - r.DicBattleUnitData.requireBuildingLevel;
            });

            // Locked elite units that can be unlocked now come first, ordered by level. The rest
            // are ordered by item progress, highest first: 30 of 60 is 50% and 10 of 40 is 25%, so
            // (int)(25 - 50) = -25 and the 50% unit leads. Gaps under one percent truncate to 0
            // and count as equal.
            listLocked.Sort((l, r) =>
            {
                if (l.BattleUnitElite.IsUnlockAble() && r.BattleUnitElite.IsUnlockAble())
                {
                    return l.DicBattleUnitData.requireBuildingLevel - r.DicBattleUnitData.requireBuildingLevel;
                }
                if (l.BattleUnitElite.IsUnlockAble())
                {
                    return -1;
                }
                if (r.BattleUnitElite.IsUnlockAble())
                {
                    return 1;
                }
                var leftPercent = 100f * l.BattleUnitElite.item.Num / l.BattleUnitElite.dicElite.needNum;
                var rightPercent = 100f * r.BattleUnitElite.item.Num / r.BattleUnitElite.dicElite.needNum;
                return (int)(rightPercent - leftPercent);
            });
        }
        else
        {
            // Outside the elite factory both groups are ordered only by required building level,
            // lowest first.
            listUnlocked.Sort((l, r) =>
                {
                    return l.DicBattleUnitData.requireBuildingLevel - r.DicBattleUnitData.requireBuildingLevel;
                });

            listLocked.Sort((l, r) =>
            {
                return l.DicBattleUnitData.requireBuildingLevel - r.DicBattleUnitData.requireBuildingLevel;
            });
        }

        // All unlocked units come before all locked ones, each group in its sorted order.
        List<ItemData> itemList = new List<ItemData>();
        foreach (var unit in listUnlocked)
        {
            ItemData item = new ItemData();
            item.unitData = unit;
            item.isUnlocked = true;
            itemList.Add(item);
        }
        foreach (var unit in listLocked)
        {
            ItemData item = new ItemData();
            item.unitData = unit;
            item.isUnlocked = false;
            itemList.Add(item);
        }

        // Pairs the flat list two per row: five items give rows (0,1), (2,3) and (4, none), so
        // three rows and an empty down slot.
        for (int i = 0; i < itemList.Count; i += 2)
        {
            ItemTwinData twinData = new ItemTwinData();
            twinData.up = itemList[i];
            if (i + 1 < itemList.Count)
            {
                twinData.down = itemList[i + 1];
            }
            listItemTwinData.Add(twinData);
        }

        // At most eight row objects are created; with more rows the wrap content reuses these
        // eight, filling them through OnInitializeItem.
        int iTwinCount = listItemTwinData.Count > 8 ? 8 : listItemTwinData.Count;

        if (scrollView != null)
        {
            GameObject parentObj = grid.gameObject;
            Transform parentTransform = grid.transform;
            for (int i = 0; i < iTwinCount; i++)
            {
                GameObject ItemUnitInfo = NGUITools.AddChild(parentObj, ItemTwinPrefab) as GameObject;
                ItemUnitProduce[] itemUnits = ItemUnitInfo.GetComponentsInChildren<ItemUnitProduce>() as ItemUnitProduce[];
                foreach (var itemUnit in itemUnits)
                {
                    // Each slot is initialized once when created, before the wrap content assigns
                    // it data.
                    itemUnit.Initialize();
                }
                ItemUnitInfo.name = "ItemTwin";
            }
        }
        grid.Reposition();
        scrollView.ResetPosition();

        UIWrapContent uiWrap = grid.GetComponent<UIWrapContent>() as UIWrapContent;
        uiWrap.onInitializeItem = OnInitializeItem;
        uiWrap.minIndex = 0;
        // The index range covers every data row, so rows beyond the eight objects are still
        // reachable by scrolling; with no rows maxIndex becomes -1.
        uiWrap.maxIndex = listItemTwinData.Count - 1;
        // Runs OnInitializeItem for the visible rows, which gives slots their "Add:<id>" names
        // used by the guide lookups below.
        uiWrap.SortBasedOnScrollMovement();

        //精英工厂引导只能点击的按钮
        if (mIsElite == true && GuideManager.Instance.ableGuide == true)
        {
            foreach (var itemdata in itemList)
            {
                if (itemdata.isUnlocked == true)
                {
                    // This searches only the first twin row for the button named "Add:<id>", which
                    // holds the first unlocked unit, so the guide points at that one.
                    Transform ItemAddChildrenTran = grid.transform.GetChild(0).FindChild("Add:" + itemdata.unitData.battleUnitId);
                    GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaiji, ItemAddChildrenTran.gameObject);
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickSpecial3D);
                    break;
                }
            }
        }
        //兵营和小汽车工厂只能点击的按钮
        if (mIsElite == false && GuideManager.Instance.ableGuide == true)
        {
            // Picks the first unlocked unit that passes the tab filter and points the spawn guide
            // step of both the soldier camp and the car factory at its add button.
            int number = allUnlocked.Count;
            for (int i = 0; i < number; i++)
            {
                if (IsMatchTypeFilter(listUnlocked[i].DicBattleUnitData))
                {
                    // Remembers which unit the spawn guide is about.
                    guideBattleUnit = listUnlocked[i].DicBattleUnitData;
                    Transform ItemAddChildrenTran = grid.transform.GetChild(0).FindChild("Add:" + listUnlocked[i].battleUnitId);
                    GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClicksoldierBuBing, ItemAddChildrenTran.gameObject);
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierPanel);

                    GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarMoto, ItemAddChildrenTran.gameObject);
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarPanel);
                    break;
                }
            }
        }
    }

    //更新建筑队列
    private void UpdateProduceQuene()
    {
        // The lower list is rebuilt from ArmyData, so rows added by TrigerProduce are replaced by
        // fresh ones.
        HelpUtil.ClearChild(removeGrid.transform);

        diamondCost = 0;
        costTime = 0;
        dicContructing.Clear();

        if (removeGrid != null && SingleBuildingData != null)
        {
            List<ArmyData.SingleBattleUnitProduce> list = ArmyData.Instance.GetProducingBattleUnit(SingleBuildingData.buildingID);
            // Row names count down from 10, so the first queued entry is "itemQuene10", the next
            // "itemQuene9", and so on; removeGrid is set to sort below.
            int i = 10;
            foreach (ArmyData.SingleBattleUnitProduce item in list)
            {
                if (item != null)
                {
                    // Entries that are finished or have no time left get no row and add no time.
                    if (item.produceData.leftTime <= 0 || item.produceData.isFinished == true) continue;
                    GameObject ItemProduce = NGUITools.AddChild(removeGrid.gameObject, itemPrefab) as GameObject;
                    ItemUnitProduce itemProduce = ItemProduce.GetComponent<ItemUnitProduce>();
                    itemProduce.InitItemProduce(this, item);
                    // The running entry counts its remaining time plus full time for the other
                    // units; with leftTime 30, consumeTime 20 and produceNum 3 that is 30 + 20 * 2
                    // = 70. An entry not yet running counts 20 * 3 = 60.
                    if (item.isNeedTimerRecord)
                    {
                        costTime += item.leftTime;
                        costTime += item.produceData.consumeTime * (item.produceData.produceNum - 1);
                    }
                    else
                    {
                        costTime += item.produceData.consumeTime * item.produceData.produceNum;
                    }

                    ItemProduce.name = "itemQuene" + i--;

                    // Keyed by unit id, so the queue must hold at most one entry per unit, or Add
                    // throws.
                    dicContructing.Add(item.produceData.battleUnitID, itemProduce);
                }
            }
            removeGrid.sorted = true;
            removeGrid.Reposition();
            scrollQuene.ResetPosition();

            //这里需要强制刷新panel,否则 切换建筑界面时数量标记生成的位置会有错误..
            UIPanel curUiPanel = (UIPanel)removeGrid.transform.parent.GetComponent(typeof(UIPanel)) as UIPanel;
            if (curUiPanel != null)
            {
                curUiPanel.Refresh();
            }
        }
        // UpdateLabels recomputes costTime from the rows just built, replacing the sum made in the
        // loop above.
        UpdateLabels();
    }

    protected override void OnClick(GameObject go)
    {
        // Logs every click with the window name and the clicked object's name.
        Debug.Log(name + " : OnClick " + go.name);
        if ("FinishBtn".Equals(go.name))
        {
            // During the guide each building type accepts the finish button only at its own guide
            // step, and a click at any other point is swallowed. At that step a zero price just
            // advances the guide with no dialog; a positive price falls through to the confirm
            // dialog.
            if (GuideManager.Instance.ableGuide)
            {
                if (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp)
                {
                    if (GuideManager.Instance.estimateIfGoByStep(BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierSpawnNow))
                    {
                        if (diamondCost <= 0)
                        {
                            GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierSpawnNow);
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                if (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory)
                {
                    if (GuideManager.Instance.estimateIfGoByStep(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarSpawnNow))
                    {
                        if (diamondCost <= 0)
                        {
                            GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarSpawnNow);
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                if (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.EliteFactory)
                {
                    if (GuideManager.Instance.estimateIfGoByStep(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaijiSpawnNow))
                    {
                        if (diamondCost <= 0)
                        {
                            GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaijiSpawnNow);
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                GuideManager.Instance.hideJianTou();
            }
            else
            {
                // Outside the guide a free queue (no diamond cost) shows no dialog.
                if (diamondCost <= 0)
                {
                    return;
                }
            }
            string title = LocalConfigManager.Instance.GetScriptWordByID(80000118, "立即完成");
            // Title text and price are both built from diamondCost as it stands at this click.
            string info = LocalConfigManager.Instance.GetScriptWordByID(80000073, "是否花费") + string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000942, "钻石立即完成生产兵种。"), diamondCost);
            int cost = diamondCost;
            Action callback = () =>
            {
                // On confirm the building's queue is accelerated, the dialog is closed, and in the
                // guide the matching step is advanced.
                ArmyData.Instance.SetBattleUnitProduceAcceleration(SingleBuildingData.buildingID);
                GUIManager.Instance.HideWindow<GUIConfirm>();
                // 自动后续
                if (GuideManager.Instance.ableGuide)
                {
                    if (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp)
                    {
                        GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierSpawnNow);
                    }
                    if (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory)
                    {
                        GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarSpawnNow);
                    }
                    if (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.EliteFactory)
                    {
                        GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaijiSpawnNow);
                    }
                }
            };
            GUIConfirm.Confirm(title, info, callback, null, cost, LocalConfigManager.Instance.GetScriptWordByID(80000074, "确定"), GUIConfirm.moneyType.None);
        }
        else if (btnBack.name.Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
            {
                // In the guide, back closes the window only when the guide manager allows it.
                if (!GuideManager.Instance.estimateMustReturnFalse())
                {
                    return;
                }
            }
            Hide();
        }
        else if (btnScrollNext.name.Equals(go.name))
        {
            // The scroll buttons move the upper unit list one step forward or back.
            scrollView.Scroll(1f);
        }
        else if (btnScrollPrev.name.Equals(go.name))
        {
            scrollView.Scroll(-1f);
        }

        /* 引导 */
        if ("CloseBtn".Equals(go.name))
        {
            if (GuideManager.Instance.ableGuide)
            {
                if (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp)
                {
                    if (!(GuideManager.Instance.estimateIfGoByStep(BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierSpawnClose)))
                    {
                        return;
                    }
                    else
                    {
                        GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierSpawnClose);
                    }
                }
                if (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory)
                {
                    if (!(GuideManager.Instance.estimateIfGoByStep(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarSpawnClose)))
                    {
                        return;
                    }
                    else
                    {
                        GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarSpawnClose);
                    }
                }
                if (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.EliteFactory)
                {
                    if (!(GuideManager.Instance.estimateIfGoByStep(BaseGuide.guideStep.GUIMain_GuideDevelop_CloseSpecial)))
                    {
                        return;
                    }
                    else
                    {
                        GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideDevelop_CloseSpecial);
                    }
                }
                GuideManager.Instance.hideJianTou();
                Hide();
                SoundManager.Instance.StartPlaySound("tap", true);
                return;
            }
        }

        /* 特殊情况 */
        if (GuideManager.Instance.ableGuide)
        {
            // 如果引导中, 屏蔽点击事件
        }
        else
        {
            base.OnClick(go);
        }
    }

    /// <summary>
    /// 计算生产建筑花费时间的方法
    /// </summary>
    private void onProduceTimerTick()
    {
        // Nothing is recomputed while the window is hidden, even though Update keeps counting.
        if (!IsShow) { return; }

        // Remaining time is rounded up to whole seconds, so 4.2 s is priced and shown as 5; a
        // negative value is clamped to 0.
        int nTimer = Mathf.CeilToInt(costTime);
        if (nTimer < 0)
        {
            nTimer = 0;
        }

        diamondCost = PlayerData.Instance.GetConsumeDiamond(nTimer, 0);
        labelUseDiamond.text = "" + diamondCost;

        labelTimeCost.text = HelpUtil.GetTimeFormatInSeconds(nTimer);
        // Once the guide's unit count has been reached, the spawn-now step advances by itself when
        // at most one second remains.
        if (GuideManager.Instance.ableGuide)
        {
            if (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp)
                if (finishSoldierSpawnNow && nTimer <= 1)
                {
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierSpawnNow);
                }
            if (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory)
                if (finishCarSpawnNow && nTimer <= 1)
                {
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarSpawnNow);
                }
            if (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.EliteFactory)
            {
                if (finishJingYingPaiji && nTimer <= 1)
                {
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaijiSpawnNow);
                }
            }
            Debug.Log("GUIProduce -----> onProduceTimerTick " + nTimer);
        }
    }

    private void Error(string msg)
    {
        GUITips.ShowError(msg);
    }

    /// <summary>
    ///  兵营建筑生产位置已满的时候
    /// </summary>
    /// <param name="unitID"></param>
    /// <returns></returns>
    public bool IsQueneEnough(int unitID)
    {
        // Allows up to 10 distinct queued units; with 10 already queued, a unit that has a row can
        // still be added because it merges into that row.
        return dicContructing.Count < 10 || (dicContructing.Count == 10 && dicContructing.ContainsKey(unitID));
    }

    /// <summary>
    /// 兵营建筑兵力已经足够的时候
    /// </summary>
    /// <param name="buttleUnit"></param>
    /// <returns></returns>
    public bool IsRunoutoffTroops(DicBattleUnit buttleUnit)
    {
        return IsRunoutTroops(buttleUnit.costTroops);
    }

    /// <summary>
    /// 兵力超出上限的时候
    /// </summary>
    /// <param name="costTroops"></param>
    /// <returns></returns>
    public bool IsRunoutTroops(int costTroops)
    {
        // Compares current troop use plus the new cost against the troop limit: 95 used, cost 10,
        // limit 100 gives 105 > 100, so it returns true. It also shows the error tip as a side
        // effect.
        int troopsUsed = ArmyData.Instance.GetPlayerBattleUnitPower();

        int troopsMax = PlayerData.Instance.GetResourceLimit(UIUtil.ResourceId.Troop);

        if (troopsUsed + costTroops > troopsMax)
        {
            GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000180, "超出兵力上限"));
            return true;
        }
        return false;
    }

    private bool IsRunOutNumber(int battleUnitID, int extraNum, int MaxNumber)
    {
        // Adds owned count, the amount queued for this unit in this building and extraNum, then
        // checks whether the sum is above the maximum: 3 owned + 2 queued + 1 extra = 6 > 5 is
        // true, and a sum of exactly 5 is false.
        int num = ArmyData.Instance.GetCountBattleUnit(battleUnitID);
        int producingNum = 0;

        ArmyData.SingleBattleUnitProduce producing = ArmyData.Instance.GetProducingBattleUnit(SingleBuildingData.buildingID, battleUnitID);
        if (producing != null)
        {
            producingNum += producing.produceData.produceNum;
        }

        return extraNum + num + producingNum > MaxNumber;
    }

    private void OnTabToggle()
    {
        // Switching tabs fires onChange for the toggle turning off as well; only the one turning
        // on acts.
        bool isChecked = UIToggle.current.value;
        if (!isChecked)
        {
            return;
        }

        // Tab names map to filter types: All is 0 (no filter), soldier 1, tank 2 and cannon 3.
        if (UIToggle.current.name == BID_TABALL)
        {
            FilterType(0);
        }
        else if (UIToggle.current.name == BID_TABTANK)
        {
            FilterType(2);
        }
        else if (UIToggle.current.name == BID_TABCANNON)
        {
            FilterType(3);
        }
        else if (UIToggle.current.name == BID_TABSOILDER)
        {
            FilterType(1);
        }
        // 类型过滤器发生变化, 刷新当前界面
        InitLockUnlockData();
        UpdateUnitUnlockStatus();
        UpdateProduceQuene();
    }

    /// <summary>
    /// Once any tab has been chosen the filter stays enabled; choosing All keeps it enabled with
    /// type 0.
    /// </summary>
    private void FilterType(int type2Filter)
    {
        typeFilter = type2Filter;
        enableTypeFilter = true;
    }

    /// <summary>
    /// Returns true with the filter off or set to 0; otherwise only units whose type equals
    /// typeFilter match.
    /// </summary>
    private bool IsMatchTypeFilter(DicBattleUnit unit)
    {
        if (enableTypeFilter)
        {
            if (typeFilter == 0) { return true; }
            if (unit.type == typeFilter) { return true; }
            return false;
        }
        return true;
    }

    /// <summary>
    /// During the guide each building type has its own unit count to reach: 8 for the soldier camp,
    /// 4 for the car factory and 2 for the elite factory. On reaching it, the close and finish
    /// buttons are registered for the next steps and the flag is set. It returns the flag, so once
    /// set it stays true for later calls.
    /// </summary>
    public bool IsGuideMatch(int battleUnitID)
    {
        if (GuideManager.Instance.ableGuide)
        {
            if (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp)
            {
                if (IsGuideMatchNumber(battleUnitID, 8))
                {
                    // The soldier camp and car factory steps advance only while the server's guide
                    // step is still before the ready-battle step.
                    if (GuideManager.Instance.estimateIfServerStepIdLessThanThisStep(BaseGuide.guideStep.GUIMain_GuideAutoDesign_ClickReadyBattle))
                    {
                        Transform objclose = transform.FindChild("BG_Half/CloseBtn");
                        GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierSpawnClose, objclose.gameObject);
                        GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierSpawnNow, btnFinish.gameObject);
                        GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClicksoldierBuBing);
                        finishSoldierSpawnNow = true;
                    }
                }
                return finishSoldierSpawnNow;
            }
            if (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory)
            {
                if (IsGuideMatchNumber(battleUnitID, 4))
                {
                    if (GuideManager.Instance.estimateIfServerStepIdLessThanThisStep(BaseGuide.guideStep.GUIMain_GuideAutoDesign_ClickReadyBattle))
                    {
                        Transform objclose = transform.FindChild("BG_Half/CloseBtn");
                        GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarSpawnClose, objclose.gameObject);
                        GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarSpawnNow, btnFinish.gameObject);
                        GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarMoto);
                        finishCarSpawnNow = true;
                    }
                }
                return finishCarSpawnNow;
            }
            if (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.EliteFactory)
            {
                if (IsGuideMatchNumber(battleUnitID, 2))
                {
                    Transform objclose = transform.FindChild("BG_Half/CloseBtn");
                    GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideDevelop_CloseSpecial, objclose.gameObject);
                    GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaijiSpawnNow, btnFinish.gameObject);
                    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaiji);
                    finishJingYingPaiji = true;
                }
                return finishJingYingPaiji;
            }
        }
        return false;
    }

    private bool IsGuideMatchNumber(int battleUnitID, int MaxNumber)
    {
        // Counts owned units plus the amount in this unit's queue row: 5 owned and 3 queued give 8
        // >= 8, so the soldier camp's count is reached.
        int num = ArmyData.Instance.GetCountBattleUnit(battleUnitID);
        int producingNum = 0;

        ItemUnitProduce item;
        if (dicContructing.TryGetValue(battleUnitID, out item))
        {
            producingNum = item.mProduce.produceNum;
        }
        return num + producingNum >= MaxNumber;
    }

    /// <summary>
    /// 将生产数据加入下方的生产队列并刷新
    /// </summary>
    /// <param name="single"></param>
    public void TrigerProduce(ArmyData.SingleBattleUnitProduce single)
    {
        // With the queue full and no row for this unit, the request is dropped here without any
        // message.
        if (!IsQueneEnough(single.produceData.battleUnitID))
        {
            return;
        }
        ItemUnitProduce itemProduce;

        // An existing row just takes the new production data, so a repeated unit stays on one row.
        if (dicContructing.TryGetValue(single.produceData.battleUnitID, out itemProduce))
        {
            itemProduce.mProduce = single;
        }
        else
        {
            GameObject ItemProduce = NGUITools.AddChild(removeGrid.gameObject, itemPrefab) as GameObject;
            ItemUnitProduce item = ItemProduce.GetComponent<ItemUnitProduce>();
            // New rows from this path share one plain name; UpdateProduceQuene gives numbered
            // names when it rebuilds.
            ItemProduce.name = "itemQuene";
            item.InitItemProduce(this, single);

            dicContructing.Add(single.produceData.battleUnitID, item);
            // The grid is flagged for repositioning instead of repositioning at once.
            removeGrid.repositionNow = true;
            scrollQuene.ResetPosition();
        }

        // Every queue row redraws its UI, since one change can affect the others.
        ItemUnitProduce[] theProducers = removeGrid.GetComponentsInChildren<ItemUnitProduce>();
        foreach (var p in theProducers)
        {
            p.InitUI();
        }
        UpdateLabels();
    }

    /// 检测状态更改时。需要调整本身一些字段的信息方便计算..
    public void UpdateLabels()
    {
        // Running entries count their remaining time cut down to whole seconds, others one full
        // consumeTime; each then adds consumeTime for every further unit. leftTime 12.7,
        // produceNum 3 and consumeTime 20 give 12 + 2 * 20 = 52.
        int tCost = 0;
        foreach (var item in dicContructing.Values)
        {
            if (item.mProduce.isNeedTimerRecord)
            {
                tCost += (int)item.mProduce.leftTime;
            }
            else
            {
                tCost += item.mProduce.dicBattlUnit.consumeTime;
            }
            tCost += (item.mProduce.produceNum - 1) * item.mProduce.dicBattlUnit.consumeTime;
        }
        costTime = tCost;

        // The price for the whole queue comes from the player data using the whole seconds left.
        diamondCost = GameDataManager.Instance.playerData.GetConsumeDiamond((int)costTime);
        labelUseDiamond.text = diamondCost < (long)GameDataManager.Instance.playerData.playerRoleWealth.roleDiamond ? ("" + diamondCost) : ("" + diamondCost);

        labelTimeCost.text = HelpUtil.GetTimeFormatInSeconds((int)costTime);
        labelTimeCost.transform.parent.gameObject.SetActive(costTime > 0);

        // Ticking restarts whenever time remains, so the countdown in Update resumes after each
        // change to the queue.
        TickEnabled = costTime > 0;

        // Troop use and limit are cached for OnInitializeItem and then pushed to every list slot,
        // including inactive ones, so each can update whether it can be produced.
        troops = ArmyData.Instance.GetPlayerBattleUnitPower();
        limit = PlayerData.Instance.GetResourceLimit(UIUtil.ResourceId.Troop);
        labelTroopNum.text = LocalConfigManager.Instance.GetScriptWordByID(80000099, "兵力  ") + troops + ('/') + limit;

        ItemUnitProduce[] itemUnits = grid.GetComponentsInChildren<ItemUnitProduce>(true);
        foreach (var itemUnit in itemUnits)
        {
            itemUnit.CheckProduceAble(troops, limit);
        }
    }

    /// <summary>
    /// 重新设置ItemTwin里的兵种状态..
    /// </summary>
    /// <param name="go"></param>
    /// <param name="wrapIndex"></param>
    /// <param name="realIndex"></param>
    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        // Indices outside the data, such as when the list is empty, leave the recycled row
        // unchanged.
        if (realIndex >= listItemTwinData.Count || realIndex < 0)
        {
            return;
        }

        // The row prefab must carry at least two ItemUnitProduce components; the first is the up
        // slot, the second the down slot.
        ItemUnitProduce[] itemUnits = go.GetComponentsInChildren<ItemUnitProduce>(true);
        ItemTwinData twinData = listItemTwinData[realIndex];

        itemUnits[0].gameObject.SetActive(twinData.up != null);
        if (twinData.up != null)
        {
            ItemData item = twinData.up;
            // The "Add:" or "Lock:" name is what the guide lookups in UpdateUnitUnlockStatus
            // search for.
            itemUnits[0].name = (item.isUnlocked ? "Add:" : "Lock:") + item.unitData.battleUnitId;
            itemUnits[0].InitItemNomal(this, item.unitData, item.isUnlocked);
            itemUnits[0].CheckProduceAble(troops, limit);
        }

        itemUnits[1].gameObject.SetActive(twinData.down != null);
        if (twinData.down != null)
        {
            ItemData item = twinData.down;
            itemUnits[1].name = (item.isUnlocked ? "Add:" : "Lock:") + item.unitData.battleUnitId;
            itemUnits[1].InitItemNomal(this, item.unitData, item.isUnlocked);
            itemUnits[1].CheckProduceAble(troops, limit);
        }
    }

    public void UnlockItem(ItemUnitProduce itemUnit)
    {
        StartCoroutine(CoroutineUnlocking(itemUnit));
    }

    private IEnumerator CoroutineUnlocking(ItemUnitProduce itemUnit)
    {
        // Waits 0.3 seconds before the slot is switched to unlocked.
        yield return new WaitForSeconds(0.3f);

        ItemData itemdata = null;
        int unitid = itemUnit.mUnit.battleUnitId;
        // Every row is scanned with no early exit, so if an id appears more than once the last
        // match wins.
        foreach (var item in listItemTwinData)
        {
            if (item.up != null && item.up.unitData.battleUnitId == unitid)
            {
                itemdata = item.up;
            }
            else if (item.down != null && item.down.unitData.battleUnitId == unitid)
            {
                itemdata = item.down;
            }
        }

        if (itemdata != null)
        {
            // Updating the row data keeps the slot unlocked when the wrap content later reuses it;
            // the unit stays in its current position until the list is next rebuilt.
            itemdata.isUnlocked = true;

            var unit = ArmyData.Instance.GetUnlockedBattleUnitByID(unitid);

            // The update acts on the captured itemUnit: it renames the slot to "Add:<id>", redraws
            // it as unlocked and rechecks troops against the cached limit.
            Action<ArmyData.BattleUnitEncapsulationData, ItemUnitProduce> updateUnitItem = (data, ui) =>
            {
                itemdata.unitData = data;
                itemUnit.name = "Add:" + data.battleUnitId;
                itemUnit.InitItemNomal(this, itemdata.unitData, true);
                itemUnit.CheckProduceAble(troops, limit);
            };

            // Uses unlocked data already held by ArmyData when present; otherwise the slot is
            // refreshed only after the server request's callback runs.
            if (unit != null)
            {
                updateUnitItem(unit, itemUnit);
            }
            else
            {
                // 如果是无权数据, 则向服务器拉取. 并等拉取完成以后, 再刷新界面.
                itemUnit.mUnit.UpdateDataFromServer(() =>
                {
                    updateUnitItem(itemUnit.mUnit, itemUnit);
                }, true);
            }
        }
    }
    #endregion

    #region 标签页处理

    void InitTabs()
    {
        // The true argument includes inactive toggles, so a tab hidden by a previous building can
        // be shown again.
        foreach (var tabToggle in gridTabs.GetComponentsInChildren<UIToggle>(true))
        {
            if (tabToggle.name == BID_TABALL)
            {
                tabToggle.value = true;
            }
            // The soldier tab appears only in the elite factory; the cannon and tank tabs appear
            // in the elite factory and the car factory; the soldier camp keeps only All.
            if (tabToggle.name == BID_TABSOILDER)
            {
                bool isShow = (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.EliteFactory);
                tabToggle.gameObject.SetActive(isShow);
            }
            if (tabToggle.name == BID_TABCANNON)
            {
                bool isShow = (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.EliteFactory) ||
                              (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory);
                tabToggle.gameObject.SetActive(isShow);
            }
            if (tabToggle.name == BID_TABTANK)
            {
                bool isShow = (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.EliteFactory) ||
                             (SingleBuildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory);
                tabToggle.gameObject.SetActive(isShow);
            }
            // Every tab, visible or hidden, routes its change events to OnTabToggle.
            EventDelegate.Add(tabToggle.onChange, OnTabToggle);
        }
        // Repositions the tab grid after tabs are shown or hidden.
        gridTabs.Reposition();
    }

    #endregion
}
