/*
 * Shows a task list window with two tabs: daily tasks (type 1, TabPrefab) and player tasks (type
 * 2, TabAward). Each list is sorted into claimable, unfinished and already received groups.
 * CreateTableContext rebuilds listItemData from TaskData, creates at most five GUITaskItem
 * objects, and lets UIWrapContent recycle them through OnInitializeItem as the list scrolls. Show
 * registers UpdateTabNotify for TaskData changes and Hide removes it, so the badges on both tabs
 * follow the data while the window is open. ExcuteGoto maps a task's smallType to a jump into
 * another window, a battle or a camera move.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using rennotia;
using System;

public class GUITask : GUIWindow
{
	public GameObject itemPrefab;
	public UIGrid uiGrid;
    public UIToggle TabPrefab;
    public UIToggle TabAward;
    public UIButton BtnPrev;
    public UIButton BtnNext;
    private UIScrollView uiscrollView;
    /// <summary>
    /// Set by the first OnItemDrag of a drag and cleared in OnScrollFinished, so item animations
    /// are stopped only once per drag.
    /// </summary>
    public bool isItemScrolling = false;
	/// <summary>
	/// Holds only the live item objects, at most five per tab; their data changes as UIWrapContent
	/// recycles them.
	/// </summary>
	private List<GUITaskItem> listItems = new List<GUITaskItem>();
    /// <summary>
    /// Holds the full sorted data for the current tab; wrap content real indices map straight into
    /// this list.
    /// </summary>
    private List<GUITaskItem.ItemTaskData> listItemData = new List<GUITaskItem.ItemTaskData>();
    /// <summary>
    /// 1 means daily tasks and 2 means player tasks; Show sets it to -1 until a tab is built. It is
    /// copied into every ItemTaskData.
    /// </summary>
    public int curType = -1;
    /// <summary>
    /// Task ID of the item that was under screen point (0,0) when the last drag finished;
    /// TaskItemCoroutineTo treats it as the current position when the target item has no live
    /// object.
    /// </summary>
    private int currtaskID;
    /// <summary>
    /// Guards TaskItemCoroutineTo so only one auto-scroll runs at a time.
    /// </summary>
    private bool isScrolling = false;
	public GUITask()
	{
	}
	
	/// <summary>
	/// False when the grid or the item prefab is unassigned; Show and Hide then return early.
	/// </summary>
	private bool IsValid
	{
		get
		{
            if (uiGrid == null || itemPrefab == null)
			{
				return false;
			}
			return true;
		}
	}
	
	void Awake()
	{
		base.Awake();
        // Both toggles share one handler, which tells them apart through UIToggle.current.
        EventDelegate.Add(TabAward.onChange, new EventDelegate.Callback(OnToggleChange));
        EventDelegate.Add(TabPrefab.onChange, new EventDelegate.Callback(OnToggleChange));
        UIEventListener.Get(BtnPrev.gameObject).onClick = this.OnClick;
        UIEventListener.Get(BtnNext.gameObject).onClick = this.OnClick;
        // Clears whatever children the grid starts with, so the childCount test in Show sees an
        // empty grid on first open.
        HelpUtil.ClearChild(uiGrid.transform);
        uiscrollView = uiGrid.GetComponentInParent<UIScrollView>();
        // The scroll view is found above the grid; its drag-finished callback updates the arrow
        // buttons and the remembered position.
        uiscrollView.onDragFinished = OnScrollFinished;
	}
	
    private void OnToggleChange()
    {
        var toggle = UIToggle.current;
        // onChange also fires for the toggle that turns off, so only the toggle whose value became
        // true rebuilds the list.
        if (toggle.value == true)
        {
            if (TabPrefab.name == toggle.name)
            {
                CreateTableContext(1, true);
            }
            else if (TabAward.name == toggle.name)
            {
                CreateTableContext(2, true);
            }
        }
    }

	protected override void OnClick(GameObject go)
	{
        // Press(false) ends any drag in progress before the arrow buttons scroll by a fixed 10
        // units in either direction.
        uiscrollView.Press(false);
        if (go.name == BtnPrev.name)
        {
            uiscrollView.Scroll(-10f);
        }
        else if (go.name == BtnNext.name)
        {
            uiscrollView.Scroll(10f);
        }
		base.OnClick(go);
	}
	
	public override void Show(object data)
	{
		if (!IsValid) return;
		
		base.Show(data);
        curType = -1;
        // Switching TabPrefab on selects the daily tab; if that change did not already fill the
        // grid, the childCount test builds the daily list here.
        TabPrefab.value = true;
        if (uiGrid.transform.childCount == 0)
        {
            CreateTableContext(1, true);
        }
        ObserverManager.Instance.Register(ObserverManager.EType.TaskData, UpdateTabNotify);
        var uiPanel = WinPanel;
        // Keeps the scroll panel above the window panel; for example, window depth 5 with scroll
        // depth 4 raises the scroll depth to 8.
        if (uiPanel.depth >= uiscrollView.panel.depth)
        {
            uiscrollView.panel.depth = uiPanel.depth + 3;
        }
	}
	
	public override void Hide()
	{
		// The observer is removed before the IsValid check, so it is removed even when the window
		// returns early.
		ObserverManager.Instance.UnRegister(ObserverManager.EType.TaskData, UpdateTabNotify);
        if (!IsValid)
        {
            return;
        }
        // Emptying the grid makes the next Show rebuild the list.
        HelpUtil.ClearChild(uiGrid.transform);
		base.Hide();
	}

    
    /// <summary>
    /// Observer arguments are not read; both badges are recomputed from TaskData on each call. A
    /// task counts as pending when it is finished but not yet received, and the first such task in
    /// a list turns on that tab's badge.
    /// </summary>
    public void UpdateTabNotify(params object[] args)
    {
        //主线任务

        bool notify = false;
        foreach (var item in TaskData.Instance.playerTaskList)
        {
            if (item.isFinish && item.isReceive == false)
            {
                notify = true;
                break;
            }
        }
        UIUtil.ActiveChildInSafe(TabAward.transform, "Sprite_Notify", notify);
        bool notify1 = false;
        foreach (var item in TaskData.Instance.dailyTaskList)
        {
            if (item.isFinish && item.isReceive == false)
            {
                notify1 = true;
                break;
            }
        }
        UIUtil.ActiveChildInSafe(TabPrefab.transform, "Sprite_Notify", notify1);
    }

    /// <summary>
    /// Splits tasks into claimable (finished, not received), unfinished and received groups, sorts
    /// each group by config order, and concatenates them in that order. Each task is wrapped in an
    /// ItemTaskData with curType. Returns true when at least one task is claimable.
    /// </summary>
    private bool InitDataList(List<rennotia.Task_List_Res.Player_Task_List> list_sum)
    {
        listItemData.Clear();
        var totalList = new List<rennotia.Task_List_Res.Player_Task_List>();
         
        bool touch = false;
        //根据 sg.Task_List_Res.Player_Task_List 的  isFinish  isReceive
        List <rennotia.Task_List_Res.Player_Task_List>  can_Get  = new List<rennotia.Task_List_Res.Player_Task_List>();
        List <rennotia.Task_List_Res.Player_Task_List>  can_Not_Get  =  new  List<rennotia.Task_List_Res.Player_Task_List>() ;
        List <rennotia.Task_List_Res.Player_Task_List>  _Can_Get     =  new  List<rennotia.Task_List_Res.Player_Task_List>() ;
        
        foreach(var taskInfo in list_sum)
        {
            if(!taskInfo.isFinish)
            {
                can_Not_Get.Add(taskInfo) ; 
            }else
            {
                 if (taskInfo.isReceive)
                {
                    _Can_Get.Add(taskInfo) ;
                }else
                {
                    can_Get.Add(taskInfo) ;
                    touch = true ; 
                }
            }
        }
        
        //根据order 排序
        can_Get.Sort(CompareDailyTask);
        can_Not_Get.Sort(CompareDailyTask);
        _Can_Get.Sort(CompareDailyTask);
        
         //三类 可领取 不可领取 已领取
        totalList.AddRange(can_Get) ; 
        totalList.AddRange(can_Not_Get) ; 
        totalList.AddRange(_Can_Get) ; 
        
         foreach (var item in totalList)
        {
            var data = new GUITaskItem.ItemTaskData(curType, item);
            listItemData.Add(data);
        }
         
          return touch  ;
    }

    private int CompareDailyTask(Task_List_Res.Player_Task_List task1, Task_List_Res.Player_Task_List task2)
    {
        // A task whose ID and stage have no config row counts as order 0. For example, orders 3
        // and 7 give -4, so the first task sorts ahead.
        int order1 = LocalConfigManager.Instance.GetTask(task1.taskID, task1.stage) == null ? 0 : LocalConfigManager.Instance.GetTask(task1.taskID,task1.stage).order;
        int order2 =LocalConfigManager.Instance.GetTask(task2.taskID,task2.stage)  == null ? 0 : LocalConfigManager.Instance.GetTask(task2.taskID, task2.stage).order;

        return order1 - order2;
    }
   
	private void CreateTableContext(int type, bool changeTab = false)
	{
        // curType must be set before InitDataList, because every ItemTaskData is built with it.
        curType = type;
        BtnNext.isEnabled = true;
        // Prev starts off and Next on, which matches the scroll position reset below.
        BtnPrev.isEnabled = false;
		listItems.Clear();
		HelpUtil.ClearChild(uiGrid.transform);

        if (type == 1)
        {
            InitDataList(TaskData.Instance.dailyTaskList);
        }
        else if (type == 2)
        {
            InitDataList(TaskData.Instance.playerTaskList);
        }
        UpdateTabNotify();
        // Only up to five objects are created. For example, twelve tasks give five objects, and a
        // maxIndex of 11 lets OnInitializeItem fill them with entries 0 to 11 as they scroll.
        int count = listItemData.Count > 5 ? 5 : listItemData.Count;
		for (int i = 0; i < count; i++)
		{
            CreateTaskItem(listItemData[i]);
		}
		uiGrid.Reposition();
        uiscrollView.ResetPosition();
        var wrap = uiGrid.GetComponentInChildren<UIWrapContent>();
        wrap.minIndex = 0;
        wrap.maxIndex = listItemData.Count - 1;
        wrap.onInitializeItem = OnInitializeItem;
        wrap.SortBasedOnScrollMovement();
        // GUIRadar stays shown while the first-charge list is requested and is hidden in the reply
        // handler.
        GUIRadar.Instance.Show(null);
        NetSender.Instance.First_charge_list_req(p =>
        {
            First_Charge_List_Res _msg = p.data as First_Charge_List_Res;
            GUIRadar.Instance.Hide();
            // Only errorCode 10000 is handled. The charge list is then attached to every data
            // entry, including entries without a live object, and the live items redraw with it.
            if (_msg.errorCode == 10000)
            {
                foreach (var item in listItemData)
                {
                    item.Charge_Log_Info = _msg.opcardChargeList;
                }
                    if (listItems.Count > 0)
                    {
                        var lst = uiGrid.GetComponentsInChildren<GUITaskItem>();
                        foreach (var item in lst)
                        {
                            item.UpdateUI();
                        }
                    }
            }
        });
	}

    /// <summary>
    /// Returns null and creates nothing when the data or its task is null; otherwise it adds an
    /// itemPrefab instance under the grid and records it in listItems.
    /// </summary>
    private GameObject CreateTaskItem(GUITaskItem.ItemTaskData itemData)
    {
        if (itemData != null && itemData.mTask != null)
        {
            GameObject insObj = NGUITools.AddChild(uiGrid.gameObject, itemPrefab);
            if (insObj != null)
            {
                GUITaskItem item = insObj.GetComponent<GUITaskItem>() as GUITaskItem;
                item.Init(this);
                item.SetData(itemData);
                listItems.Add(item);
            }
            return insObj;
        }
        return null;
    }

    /// <summary>
    /// Called by UIWrapContent when an object moves into a new slot. Indices outside listItemData
    /// are ignored, so a recycled object past either end keeps its old content.
    /// </summary>
    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        if (realIndex < 0 || realIndex >= listItemData.Count)
        {
            return;
        }
        var itemData = listItemData[realIndex];
        GUITaskItem item = go.GetComponent<GUITaskItem>();
        item.SetData(itemData);
    }

    /// <summary>
    /// Dispatches on the task's smallType. Most branches hide this window first, and the building
    /// helpers hide it themselves. A smallType with no branch does nothing.
    /// </summary>
    public void ExcuteGoto(rennotia.DicTask task)
    {
        if(task.smallType == 1)//升级司令部
        {
            LookAtBuilding(BuildingData.EBuildingFunctionType.Headquarters);
        }
        else if(task.smallType == 2)//升级司令部
        {
            ShowBuildingUpdate(BuildingData.EBuildingFunctionType.Headquarters);
        }
        else if(task.smallType == 3 || task.smallType == 19 || task.smallType == 26 || task.smallType == 27)//副本挑战
        {
            Hide();
            if (task.smallType == 19)
            {
                // For smallType 19, the task's assignID selects a copy config; when that config
                // exists it is entered directly, otherwise the normal copy entry is used.
                rennotia.DicCopy dicCopy = LocalConfigManager.Instance.getDicCopy(task.assignID);
                if (dicCopy != null)
                {
                    CopyData.SetEnterCopyOrEliteCopyBattle(CopyData.EEnterCopyBattleType.FromTask, dicCopy);
                }
                else
                {
                    GameDataManager.Instance.copyData.SetEnterCopyBattle(CopyData.EEnterCopyBattleType.FromTask,-1);
                }
            }
            else if (task.smallType == 27)
            {
                GameDataManager.Instance.copyDataElite.SetEnterCopyBattle(CopyData.EEnterCopyBattleType.FromTask,-1);
            }
            else
            {
                GameDataManager.Instance.copyData.SetEnterCopyBattle(CopyData.EEnterCopyBattleType.FromTask,-1);
            }
        }
        else if(task.smallType == 4)//建造工兵
        {
            // The first unlocked factory in the BuildNormal state wins and stops the scan; failing
            // that, the last one in the BuildUnLocked state is used. If neither exists, the window
            // stays open.
            BuildingData.SingleBuildingData targetBuild = null;
            foreach (var item in BuildingData.Instance.GetAllUnlockedBuildingData())
            {
                if (item.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory || item.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp || item.buildingFunctionType == BuildingData.EBuildingFunctionType.EliteFactory)
                {
                    if (item.buildingLockType == BuildingData.EBuildingLockType.BuildUnLocked)
                    {
                        targetBuild = item;
                    }
                    if (item.buildingLockType == BuildingData.EBuildingLockType.BuildNormal)
                    {
                        targetBuild = item;
                        break;
                    }
                }
            }
            if (targetBuild != null)
            {
                LookAtBuilding(targetBuild.buildingModel);
            }
        }
        else if(task.smallType == 5)//升级金矿
        {
            LookAtBuilding(BuildingData.EBuildingFunctionType.GoldFactory);
        }
        else if (task.smallType == 6)//升级石矿
        {
            LookAtBuilding(BuildingData.EBuildingFunctionType.StoneFactory);
        }
        else if (task.smallType == 7)//升级铁矿
        {
            LookAtBuilding(BuildingData.EBuildingFunctionType.IronFactory);
        }
        else if (task.smallType == 8)//升级油矿
        {
            LookAtBuilding(BuildingData.EBuildingFunctionType.OilFactory);
        }
        else if(task.smallType == 9)//参与PVP争霸战
        {
            Hide();
            GUIManager.Instance.ShowWindowAsync<GUIRanking>(GUIRanking.EPanelType.PVPRuntime,null );
        }
        else if (task.smallType == 10)//攻克中立城点
        {
            Hide();
        }
        else if (task.smallType == 11)//参加公会活动
        {
            Hide();
        }
        else if (task.smallType == 12)//通过瑞尔小队攻击数据点
        {
            Hide();
        }
        else if (task.smallType == 13)//攻克敌方建筑物
        {
            Hide();
        }
        else if (task.smallType == 14)//升级兵营
        {
            Hide();
            ShowBuildingUpdate(BuildingData.EBuildingFunctionType.Headquarters);
        }
        else if (task.smallType == 15)//签到
        {
            Hide();
        }
        else if (task.smallType == 16)
        {
            // Enters the PVPSemi state only when alert button 3 is not locked; otherwise the
            // window stays open.
            if (!PlayerData.Instance.IsAlertButtonLocked(3))
            {
                Hide();
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.PVPSemi, true);
            }
        }
        else if (task.smallType == 17)//进入战术中心获得1个战术技能
        {
            GUIManager.Instance.ShowWindowAsync<GUITactics>(BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TacticsCenter), null);
        }
        else if (task.smallType == 18)//完成进出基地
        {
            LookAtBuilding(BuildingData.EBuildingFunctionType.Headquarters);
        }
        else if (task.taskType == 19)//副本挑战
        {
            Hide();
            CopyData.Instance.SetEnterCopyBattle(CopyData.EEnterCopyBattleType.FromTask,-1);
        }
        else if (task.smallType == 20)//紅鑽禮包
        {
            Hide();
            GUIManager.Instance.ShowWindowAsync<GUIMall>(null, (ui) => { ui.OpenTabPage(GUIMall.TabPageId.Resource); });
        }
        else if (task.smallType == 21)//参与奇遇
        {
            if (!PlayerData.Instance.IsAlertButtonLocked(3))
            {
                Hide();
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.PVPSemi, true);
            }
        }
        else if (task.smallType == 22)//加好友
        {
            Hide();
            GUIManager.Instance.ShowWindowAsync<GUISocial>(null, null);
        }
        else if (task.smallType == 23)//竞技
        {
            Hide();
            int openLevel;
            // If the arena is unlocked, the player enters it only with battle units; without units
            // a tip is shown instead. A locked arena opens the challenge window. openLevel is not
            // read here.
            if (PlayerData.Instance.IsUnlockedArena(out openLevel))
            {
                if (ArmyData.Instance.PlayerHasBattleUnits)
                {
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Arena, true);
                }
                else { GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000229, "兵力不足"), UIUtil.Color32Define.Green); }
            }
            else
            {
                GUIManager.Instance.ShowWindowAsync<GUIChallenge>(null, null);
            }
        }
        else if (task.smallType == 24 || task.smallType == 25 || task.smallType == 28)//转移到军团
        {
            Hide();
            CorpsData.Instance.TranslateToCorpView();
        }
        else if (task.smallType == 51 || task.smallType == 52 || task.smallType == 53)
        {
            Hide();
            GUIManager.Instance.ShowWindowAsync<GUIMall>(null, (ui) => { ui.OpenTabPage(GUIMall.TabPageId.Diamond); });
        }
    }
    /// <summary>
    /// Hides this window and, when a building of that function exists, opens its info window;
    /// ShowConstructing runs in the load callback so it acts on the created window.
    /// </summary>
    private void ShowBuildingUpdate(BuildingData.EBuildingFunctionType function)
    {
        Hide();
        BuildingControl building = BuildingData.Instance.GetBuildingByFunctionType(function);
        if (building)
        {
            GUIManager.Instance.ShowWindowAsync<GUIBuildingInfo>(building, (ui) => { 
                ui.ShowConstructing(building); 
            });
        }
    }

    /// <summary>
    /// Prefers the player's own building of that function and falls back to the general lookup. The
    /// camera first centres on the building, then moves closer, and only then taps it; resource
    /// buildings are not tapped.
    /// </summary>
    private void LookAtBuilding(BuildingData.EBuildingFunctionType function)
    {
        Hide();
        BuildingControl building = BuildingData.Instance.GetPlayerBuildingByFunctionType(function);
        if (building == null)
        {
            building = BuildingData.Instance.GetBuildingByFunctionType(function);
        }
        if (building)
        {
            BaseCameraControl.Instance.StartMoveCenter(building.transform.position, 
            () =>
            {
                BaseCameraControl.Instance.StartMoveCloser(() => 
                {
                    if (building.buildingData.buildingType != BuildingData.EBuildingType.ResourceBuilding)
                    {
                        building.SetBuildingTapped();
                    }
                });
                
            });
        }
    }

    /// <summary>
    /// Runs the same camera sequence as the function-type overload, for a building already chosen
    /// by the caller.
    /// </summary>
    private void LookAtBuilding(BuildingControl building)
    {
        Hide();
        if (building)
        {
            BaseCameraControl.Instance.StartMoveCenter(building.transform.position,
            () =>
            {
                BaseCameraControl.Instance.StartMoveCloser(() =>
                {
                    if (building.buildingData.buildingType != BuildingData.EBuildingType.ResourceBuilding)
                    {
                        building.SetBuildingTapped();
                    }
                });

            });
        }
    }

    #region 滑动控制
    void OnScrollFinished()
    {
        // For example, progress 0.05 disables Prev and enables Next, 0.95 does the reverse, and
        // any value between 0.1 and 0.9 enables both.
        var progress = UIUtil.GetScrollViewProgress(uiscrollView, UIScrollView.Movement.Horizontal);
        if (progress > 0.1f)
        {
            BtnPrev.isEnabled = true;
        }
        else
        {
            BtnPrev.isEnabled = false;
        }
        if (progress < 0.9f)
        {
            BtnNext.isEnabled = true;
        }
        else
        {
            BtnNext.isEnabled = false;
        }
        isItemScrolling = false;
        // The raycast at screen point (0,0) finds the task item at the bottom-left of the screen,
        // if any, and stores its ID as the current scroll position.
        if (UICamera.Raycast(new Vector3(0f, 0f, 0f)))
        {
            var task = UICamera.lastHit.collider.GetComponent<GUITaskItem>();
            if (task)
                currtaskID = task.DicTask.taskID; 

        }
    }
    /// <summary>
    /// Stops star and award effects on every live item once per drag; the flag is cleared when the
    /// drag finishes.
    /// </summary>
    public void OnItemDrag()
    {
        if (isItemScrolling) return;
        isItemScrolling = true;
        foreach (var item in listItems)
        {
            if (item != null)
            {
                item.PlayStarAnim(false);
                item.PlayAwardEffect(false);    
            }
        }
    }

    /// <summary>
    /// Claimable tasks are sorted first, so the first match is the top claimable entry. A result of
    /// 0 means none was found and no scroll starts, although animations are still stopped.
    /// </summary>
    public void ScrollToAwradable()
    {
        if (isScrolling) return;
        int itemTaskID = 0;
        foreach (var d in listItemData)
        {
            if (d.IsCanGetReward())
            {
                itemTaskID = d.mTask.taskID;
                break;
            }
        }
        OnItemDrag();
        if(itemTaskID > 0) StartCoroutine(TaskItemCoroutineTo(itemTaskID));
    }
    /// <summary>
    /// Scroll speed starts at 0.1 and rises by 0.01 per fixed update until it passes 1, about 90
    /// updates. It then falls by 0.01 until it drops under 0.1 and holds there. When the target has
    /// a live object, its offset from the panel centre gives the direction; otherwise the direction
    /// comes from the index gap between the target and currtaskID.
    /// </summary>
    IEnumerator TaskItemCoroutineTo(int taskID)
    {
        var target = listItems.Find(t =>{return t.DicTask.taskID == taskID;});
        var currV = 0.1f;
        var fix = 1f;
        if(target != null)
        {
            var pos1 = UIRoot.list[0].transform.InverseTransformVector(target.transform.position);//2 3
            var center = UIRoot.list[0].transform.InverseTransformVector(Vector3.Lerp(
                uiscrollView.panel.worldCorners[0],  uiscrollView.panel.worldCorners[2], 0.5f));
            // The target is already visible when it lies within half the panel width minus 20 of
            // the centre. The stop test inside the loop uses the same distance.
            if (Vector3.Distance(pos1, center) > uiscrollView.panel.width / 2 - 20)
            {
                var fixDir = (pos1.x - center.x);
                // Dividing by its own magnitude leaves only the sign, 1 or -1.
                fixDir /= Mathf.Abs(fixDir);
                isScrolling = true;
                while (isScrolling)
                {
                    currV += fix * 0.01f;
                    if (currV > 1) fix = -1;
                    else if (currV < 0.1) fix = 0;
                    uiscrollView.Scroll(currV * fixDir);
                    yield return new WaitForFixedUpdate();
                    pos1 = UIRoot.list[0].transform.InverseTransformVector(target.transform.position);//2 3
                    center = UIRoot.list[0].transform.InverseTransformVector(Vector3.Lerp(
                        uiscrollView.panel.worldCorners[0], uiscrollView.panel.worldCorners[2], 0.5f));
                    if (Vector3.Distance(pos1, center) < uiscrollView.panel.width / 2 - 20)
                    {
                        isScrolling = false;
                        break;
                    }
                }
            }
            isScrolling = false;
        }
        else
        {// 1 2 3 4 5
            // A non-positive ID falls back to the first entry's task.
            if (taskID <= 0) taskID = listItemData[0].mTask.taskID;
            
            var targetIndex = listItemData.FindIndex(t =>{return t.mTask.taskID == taskID;});
            // currIndex is -1 when currtaskID is not in the list, which counts as lying before
            // every entry. For example, a target at index 7 and a current index of 2 give 5, which
            // is reduced to 1.
            var currIndex = listItemData.FindIndex(t =>{return t.mTask.taskID == currtaskID;});
            currtaskID = taskID;
            var fixDir = (targetIndex - currIndex);
            if (!isScrolling && fixDir != 0)
            {
                fixDir /= Mathf.Abs(fixDir);
                isScrolling = true;
                while (isScrolling)
                {
                    currV += fix * 0.01f;
                    if (currV > 1) fix = -1;
                    else if (currV < 0.1) fix = 0;
                    uiscrollView.Scroll(currV * fixDir);
                    yield return new WaitForFixedUpdate();
                    // The target only appears once recycling gives it a live object, so it is
                    // searched for on each update, and the stop test runs only after it is found.
                    var item = listItems.Find(t => { return t.DicTask.taskID == taskID; });
                    if (item != null)
                    {
                        var pos1 = UIRoot.list[0].transform.InverseTransformVector(item.transform.position);//2 3
                        var center = UIRoot.list[0].transform.InverseTransformVector(Vector3.Lerp(
                            uiscrollView.panel.worldCorners[0], uiscrollView.panel.worldCorners[2], 0.5f));
                        if (Vector3.Distance(pos1, center) < uiscrollView.panel.width / 2 - 20)
                        {
                            isScrolling = false;
                            break;
                        }
                    }
                }
                isScrolling = false;
            }
        }
    }
    #endregion
}
