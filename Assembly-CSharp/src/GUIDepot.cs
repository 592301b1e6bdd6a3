/*
 * Shows the player's owned items as a grid of five-wide rows across four tabs, with a detail panel
 * for the selected item. Show and UpdateAndShow request the owned items from the server. On error
 * code 10000 the previous lists are kept as the "Old" lists, the full list is rebuilt and filtered
 * by interface into equip, prop and plane lists, and SetToPanel picks a tab. A full build in
 * SetPanelData runs as a coroutine that creates 25 cells in five line objects and hands scrolling
 * to a UIWrapContent, whose OnInitializeItem callback refills recycled lines by real line index
 * and tracks which five lines hold data. An update in UpdatePanelData merges the new list into the
 * displayed one by ItemId and refills those tracked lines in place; clicks and ShowSpecialDepot
 * both select through UpdateDepotDescCurrents.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


public class GUIDepot : GUIWindow,IShowSpecialDepot
{
    /// <summary>
    /// Detail panel for the selection: SetPanelDataCtrip clears it with UpdateData(null), and
    /// selection or UpdateAndShow fills it with a depot item.
    /// </summary>
    public GUIDepotItemDesc GUICurrentDepotItemDesc;

    /// <summary>
    /// Instantiated for every cell, filled or empty; it must carry a GUIDepotItem component,
    /// because every fill path calls GetComponent on it and uses the result without a check.
    /// </summary>
    public Transform _itemPlayerOwnPrefab = null;

    /// <summary>
    /// One owned item plus its "new" flag. The filtered tab lists hold the same instances as the
    /// total list, so clearing isNew in one tab is seen by the others.
    /// </summary>
    public class ItemDepotData
    {
        public BaseDepotItem depot;
        public bool isNew;
    }

    /// <summary>
    /// PanelLevel shows the prop list. Invalid is currType until a panel is chosen; SetToPanel only
    /// shows the tab bar for it.
    /// </summary>
    public enum EPanelType
    { 
        Invalid = 0,
        PanelTatal = 1,
        PanelEquip = 2,
        PanelLevel = 3,
        PanelPlane = 4
    };

    /// <summary>
    /// ItemId of the last item selected through UpdateDepotDescCurrents; -1 until the first
    /// selection.
    /// </summary>
    int _lastItemId = -1;
    Vector3 _lastItemIdPos = Vector3.zero;

    void Awake()
    {
        base.Awake();

        // Toggles are matched by GameObject name and other names are ignored. Show and each
        // ShowPanel method need all four tab fields to be set.
        UIToggle[] childs = transform.GetComponentsInChildren<UIToggle>();
        foreach (UIToggle child in childs)
        {
            switch (child.name)
            { 
                case "Tab1":
                    tab1 = child;
                    break;
                case "Tab2":
                    tab2 = child;
                    break;
                case "Tab3":
                    tab3 = child;
                    break;
                case "Tab4":
                    tab4 = child;
                    break;  
            }
        }
    }

    #region interface IShowSpecialDepot
    /// <summary>
    /// Searches only the list the visible tab was last built from; an id that isn't there changes
    /// nothing.
    /// </summary>
    public void ShowSpecialDepot(int depotId)
    {
        var depotItem = _currentListCtrip.Find((u) => u.depot.ItemId == depotId);
        if (depotItem == null)
            return;

        UpdateDepotDescCurrents(depotItem);
    }
    #endregion

    UIToggle tab1;
    UIToggle tab2;
    UIToggle tab3;
    UIToggle tab4;
    EPanelType currType = EPanelType.Invalid;
    /// <summary>
    /// Lists from the latest server response; the "Old" lists below hold the previous response and
    /// are what UpdatePanelData diffs against.
    /// </summary>
    public List<ItemDepotData> _playerOwnList;
    List<ItemDepotData> _playerOwnEuipList;
    List<ItemDepotData> _playerOwnPropList;
    List<ItemDepotData> _playerOwnPlaneList;

    public List<ItemDepotData> _playerOwnListOld;
    List<ItemDepotData> _playerOwnEuipListOld;
    List<ItemDepotData> _playerOwnPropListOld;
    List<ItemDepotData> _playerOwnPlaneListOld;

    /// <summary>
    /// Number of cell objects built, five lines of five; longer lists are shown by the wrap content
    /// recycling these lines.
    /// </summary>
    int MaxScreen = 25;
    /// <summary>
    /// Slot count covered by the wrap range: the larger of the list length and MaxScreen. It also
    /// bounds the index filter in OnInitializeItem.
    /// </summary>
    int MaxItem;
    float _BgHeight;
    /// <summary>
    /// When true, Show sends no request, so the lists and grid keep whatever they last held.
    /// </summary>
    bool debug = false;

    rennotia.Item_Player_Own_Res ownRes;
    BaseDepotItem currentItem;

    float _scrollViewY = 0f;
    float _panelOffsetY = 0f;
    Vector3 _scrollDefaultPos = Vector3.zero;

    public override void Show(object data = null)
    {
        base.Show(data);
        // A fresh open starts with no remembered item for the selected-icon marking.
        currentItem = null;
        if (!debug)
        {
            GUIRadar.Instance.Show();
            NetSender.Instance.Item_Player_Own_Request((p) =>
            {
                GUIRadar.Instance.Hide();

                rennotia.Item_Player_Own_Res res = p.data as rennotia.Item_Player_Own_Res;
                // Only 10000 counts as success; any other code leaves the lists and grid as they
                // were, though the radar is still hidden.
                if (res.errorCode == 10000)
                {
                    // Keep the previous lists, or empty ones on the first response, so a later
                    // update can diff against them.
                    _playerOwnListOld = _playerOwnList == null ? new List<ItemDepotData>() : _playerOwnList;
                    _playerOwnEuipListOld = _playerOwnEuipList == null ? new List<ItemDepotData>() : _playerOwnEuipList;
                    _playerOwnPropListOld = _playerOwnPropList == null ? new List<ItemDepotData>() : _playerOwnPropList;
                    _playerOwnPlaneListOld = _playerOwnPlaneList == null ? new List<ItemDepotData>() : _playerOwnPlaneList;

                    // Must come before the next three lines, because the filter properties read
                    // _playerOwnList.
                    _playerOwnList = GetBaseDepotItemList(res);
                    _playerOwnEuipList = DepotEuipList;
                    _playerOwnPropList = DepotPropList;
                    _playerOwnPlaneList = DepotPlaneList;
                    SetToPanel(EPanelType.PanelTatal);

                    ownRes = res;
                }
            });
        }

        // These handlers are set again on every Show. EventDelegate.Set replaces the existing
        // delegates, so each tab keeps a single handler.
        EventDelegate.Set(tab1.onChange, () =>
        {
            // A toggle group raises onChange on both the toggle turning off and the one turning
            // on, so only the one now on rebuilds its panel.
            if (tab1.value)
            {
                Debug.Log(tab1.name);
                SetToPanel(EPanelType.PanelTatal);
            }
        });

        EventDelegate.Set(tab2.onChange, () =>
        {
            if (tab2.value)
            {
                Debug.Log(tab2.name);
                SetToPanel(EPanelType.PanelEquip);
            }
        });

        EventDelegate.Set(tab3.onChange, () =>
        {

            if (tab3.value)
            {
                Debug.Log(tab3.name);
                SetToPanel(EPanelType.PanelLevel);
            }
        });

        EventDelegate.Set(tab4.onChange, () =>
        {
            if (tab4.value)
            {
                Debug.Log(tab4.name);
                SetToPanel(EPanelType.PanelPlane);
            }
        });
    }

    public override void Hide()
    {
        GameDataManager.Instance.depotData.LastOpenDepot(null);
        ObserverManager.Instance.Notify(ObserverManager.EType.OnDepotOwnRes, "forceCancel");
        base.Hide();
        GUIMain _guiMain = GUIManager.Instance.GetWindow<GUIMain>();
    }

    public void UpdateAndShow(BaseDepotItem _currentItem)
    {
        // Kept for OnInitalizeItemsByRealIndex, which marks the cell holding this item's id; that
        // path reads currentItem.ItemId, so it must be set before the update runs.
        this.currentItem = _currentItem;
        NetSender.Instance.Item_Player_Own_Request((p) =>
        {
            rennotia.Item_Player_Own_Res res = p.data as rennotia.Item_Player_Own_Res;
            if (res.errorCode == 10000)
            {
                _playerOwnListOld = _playerOwnList == null ? new List<ItemDepotData>() : _playerOwnList;
                _playerOwnEuipListOld = _playerOwnEuipList == null ? new List<ItemDepotData>() : _playerOwnEuipList;
                _playerOwnPropListOld = _playerOwnPropList == null ? new List<ItemDepotData>() : _playerOwnPropList;
                _playerOwnPlaneListOld = _playerOwnPlaneList == null ? new List<ItemDepotData>() : _playerOwnPlaneList;

                _playerOwnList = GetBaseDepotItemList(res);
                _playerOwnEuipList = DepotEuipList;
                _playerOwnPropList = DepotPropList;
                _playerOwnPlaneList = DepotPlaneList;
                // isUpdate is true, so the current tab is merged in place rather than rebuilt,
                // keeping cell order and scroll position.
                SetToPanel(currType, true );
                ownRes = res;
            }
        });

        // Runs right away, before the server responds.
        this.GUICurrentDepotItemDesc.UpdateData(currentItem);
    }

    /// <summary>
    /// The scroll view shifts both its transform and the panel's clip offset when it scrolls, so
    /// the two y values are saved and restored as a pair; x and z are left alone.
    /// </summary>
    public void SaveScrollPos(UIScrollView sv)
    {
        this._scrollViewY = sv.transform.position.y;
        this._panelOffsetY = sv.GetComponent<UIPanel>().clipOffset.y;
    }

    public void RevertScrollPos(UIScrollView sv)
    {
        var p = sv.transform.position;
        var panelOffset = sv.GetComponent<UIPanel>().clipOffset;
        sv.transform.position = new Vector3(p.x, this._scrollViewY, p.z);
        sv.GetComponent<UIPanel>().clipOffset = new Vector2(panelOffset.x , this._panelOffsetY);
    }

    void SetToPanel(EPanelType type,bool isUpdate=false)
    {
        // Full builds happen later in a coroutine, so the radar shown here only covers the
        // dispatch and is hidden before the cells exist.
        GUIRadar.Instance.Show();

        currType = type;
        transform.FindChild("TabBarContainer").gameObject.SetActive(true);
        switch (type)
        {
            case EPanelType.PanelTatal:
                ShowPanelTotal(isUpdate);
                break;
            case EPanelType.PanelEquip:
                ShowPanelEquip(isUpdate);
                break;
            case EPanelType.PanelLevel:
                ShowPanelLevel(isUpdate);
                break;
            case EPanelType.PanelPlane:
                ShowPanelPlane(isUpdate);
                break;
        }
        GUIRadar.Instance.Hide();

    }


    void ShowPanelTotal(bool isUpdate)
    {
        // Each tab toggle owns its own "Scroll View" child with a "Grid" under it; the ShowPanel
        // methods differ only in which toggle and which list they use.
        var scrollView = tab1.transform.FindChild("Scroll View").GetComponent<UIScrollView>();
        var grid = scrollView.transform.FindChild("Grid").GetComponent<UIGrid>();

        scrollView.gameObject.SetActive(true);
        if (isUpdate)
        {
            UpdatePanelData(_playerOwnList, _playerOwnListOld, scrollView, grid);
        }
        else
            SetPanelData(_playerOwnList, scrollView, grid);
    }

    void ShowPanelEquip(bool isUpdate)
    {
        var scrollView = tab2.transform.FindChild("Scroll View").GetComponent<UIScrollView>();
        var grid = scrollView.transform.FindChild("Grid").GetComponent<UIGrid>();
        scrollView.gameObject.SetActive(true);

        if (isUpdate)
        {
            UpdatePanelData(_playerOwnEuipList, _playerOwnEuipListOld, scrollView, grid);
        }
        else
            SetPanelData(_playerOwnEuipList, scrollView, grid);
    }

    void ShowPanelLevel(bool isUpdate)
    {
        var scrollView = tab3.transform.FindChild("Scroll View").GetComponent<UIScrollView>();
        var grid = scrollView.transform.FindChild("Grid").GetComponent<UIGrid>();
        scrollView.gameObject.SetActive(true);

        if (isUpdate)
        {
            UpdatePanelData(_playerOwnPropList, _playerOwnPropListOld, scrollView, grid);
        }
        else
            SetPanelData(_playerOwnPropList, scrollView, grid);
    }

    void ShowPanelPlane(bool isUpdate)
    {
        var scrollView = tab4.transform.FindChild("Scroll View").GetComponent<UIScrollView>();
        var grid = scrollView.transform.FindChild("Grid").GetComponent<UIGrid>();

        scrollView.gameObject.SetActive(true);
        if (isUpdate)
        {
            UpdatePanelData(_playerOwnPlaneList, _playerOwnPlaneListOld, scrollView, grid);
        }
        else
            SetPanelData(_playerOwnPlaneList, scrollView, grid);
    }

    List<ItemDepotData> _currentListCtrip;
    UIScrollView _currentScrollViewCtrip;
    UIGrid _currentGridCtrip;
    void SetPanelData(List<ItemDepotData> list, UIScrollView scrollView, UIGrid grid)
    {
        _currentListCtrip = list;
        _currentScrollViewCtrip = scrollView;
        _currentGridCtrip = grid;

        // A coroutine started by name with no argument reads its inputs from the three fields
        // above. Stopping it first keeps a build still pending from an earlier tab switch from
        // also running.
        StopCoroutine("SetPanelDataCtrip");
        StartCoroutine("SetPanelDataCtrip");
    }

    IEnumerator SetPanelDataCtrip()
    {
        List<ItemDepotData> list = _currentListCtrip;
        UIScrollView scrollView = _currentScrollViewCtrip;
        UIGrid grid = _currentGridCtrip;


        // WaitForSeconds resumes no earlier than the next frame, and the wait shrinks with list
        // size (10 items gives 0.0001 s), so this is in effect a one-frame delay before clearing
        // and rebuilding.
        yield return new WaitForSeconds(list.Count > 0 ? 0.001f / list.Count : 0.001f);

        float WrapHeight = grid.cellHeight;
        // Used only for the _BgHeight row count below.
        int maxPerLine = grid.maxPerLine * 5;
        float WrapRepeatCount = 0;
        MaxItem = 0;
        HelpUtil.ClearChild(grid.transform);
        GUICurrentDepotItemDesc.gameObject.SetActive(true);
        GUICurrentDepotItemDesc.UpdateData(null);

        int index = 0;
        GameObject lineGrid = null;
        foreach (var d in list)
        {
            // Only the first 25 items get cells here; later items appear when the wrap content
            // recycles lines through OnInitializeItem.
            if (index >= MaxScreen)
                break;

            // A new line object starts every five items, and cells sit 110 px apart: item 7 goes
            // into the second line at x = 2 * 110 = 220.
            if (index % 5 == 0)
            {
                lineGrid = NGUITools.AddChild(grid.gameObject);
            }
            if (lineGrid == null)
            { 
                lineGrid = NGUITools.AddChild(grid.gameObject);
            }
               
            GameObject go = NGUITools.AddChild(lineGrid, _itemPlayerOwnPrefab.gameObject);
            go.transform.localPosition = new Vector3((index %5) *110, 0, 0);

            // Cells get a 112x112 collider so they take clicks, and a UIDragScrollView so dragging
            // a cell scrolls the view.
            NGUITools.AddWidgetCollider(go);
            go.GetComponent<BoxCollider>().size = new Vector3(112, 112, 0);
            var dragScrollView = NGUITools.AddMissingComponent<UIDragScrollView>(go);
            dragScrollView.scrollView = scrollView;
            var item = go.GetComponent<GUIDepotItem>();
            // 进入时不显示选择边框
            var currentCollectItem = false;
            item.Initialize(d.depot);
            item.showSelectedIcon(currentCollectItem);

            UIEventListener uiEventListener = UIEventListener.Get(go);
            // The handler reads the item from the listener's parameter at click time, so it stays
            // correct after the cell is refilled with other data.
            uiEventListener.onClick = delegate(GameObject g)
            {
                UIEventListener ui = UIEventListener.Get(g);
                ItemDepotData data = (ItemDepotData)ui.parameter;

                UpdateDepotDescCurrents(data);
            };
            uiEventListener.parameter = d;
            item.SpriteNotify.SetActive(d.isNew);
            Debug.Log("GUIDepotItem isnew = " + d.isNew);

            index++;
        }

        // Pads from list.Count up to 25 with empty cells, continuing the last partial line. With
        // 12 items, cells 12 to 14 finish the third line and the fourth and fifth lines are new;
        // nothing is added at 25 or more.
        int MaxCount = list.Count;
        while (MaxCount < MaxScreen)
        {
            //创建空白道具
            if (MaxCount % 5 == 0)
            {
                lineGrid = NGUITools.AddChild(grid.gameObject);
            }

            GameObject go = NGUITools.AddChild(lineGrid, _itemPlayerOwnPrefab.gameObject);
            go.transform.localPosition = new Vector3((MaxCount % 5) * 110, 0, 0);
            NGUITools.AddWidgetCollider(go);
            go.GetComponent<BoxCollider>().size = new Vector3(112, 112, 0);
            var eitem = go.GetComponent<GUIDepotItem>();
            eitem.Initialize(null);
            var euidragScrollView = go.AddComponent<UIDragScrollView>();
            euidragScrollView.scrollView = scrollView;

            MaxCount++;
        }

        // For example, 31 items gives 31 and 12 items gives 25.
        MaxItem = list.Count > MaxScreen ? list.Count : MaxScreen;
        // Row count of MaxScreen cells times cell height; with grid.maxPerLine 1, maxPerLine is 5,
        // so 25 / 5 gives 5 rows and 5 * cellHeight, whatever the list length.
        _BgHeight = WrapRepeatCount = (MaxScreen / maxPerLine + ((MaxScreen % maxPerLine) > 0 ? 1 : 0)) * WrapHeight;

        grid.repositionNow = true;
        grid.Reposition();

        // clear data
        _realIndexColl.Clear();
        // Resets the visible-line tracking so OnInitializeItem collects the five lines again from
        // scratch.
        _realCollMax = false;

        var wrapContent = grid.GetComponent<UIWrapContent>();
        wrapContent.minIndex = -(MaxItem - 1) / 5;
        wrapContent.maxIndex = 0;
        wrapContent.onInitializeItem = this.OnInitializeItem;
        // Lets the wrap content place the lines, which fills them through OnInitializeItem.
        wrapContent.SortBasedOnScrollMovement();
       
        scrollView.enabled = true;
        scrollView.ResetPosition();
    }

    /// <summary>
    /// The flag is cleared on the shared object, but the cell's SpriteNotify only reflects it the
    /// next time the cell is filled. Observers receive the selected ItemId.
    /// </summary>
    void UpdateDepotDescCurrents(ItemDepotData data)
    {
        this.GUICurrentDepotItemDesc.UpdateData(data.depot);
        this._lastItemId = data.depot.ItemId;
        data.isNew = false;
        ObserverManager.Instance.Notify(ObserverManager.EType.selectDepotItem, data.depot.ItemId);
    }

    /// <summary>
    /// Diffs the new list against the old one by ItemId and edits _currentListCtrip in place, the
    /// list last passed to SetPanelData, so existing items keep their slots.
    /// </summary>
    void UpdatePanelData(List<ItemDepotData> list, List<ItemDepotData> oldList, UIScrollView scrollView, UIGrid grid)
    {
        _currentScrollViewCtrip = scrollView;
        _currentGridCtrip = grid;

        List<ItemDepotData> deleteColl = new List<ItemDepotData>();
        List<ItemDepotData> addColl = new List<ItemDepotData>();
        List<ItemDepotData> repalceColl = new List<ItemDepotData>();

        foreach (ItemDepotData d in list)
        { 
            ItemDepotData item = d;
            if (!oldList.Exists((u) => u.depot.ItemId == item.depot.ItemId))
            {
                addColl.Add(item);
            }
        }

        foreach (ItemDepotData d in oldList)
        {
            ItemDepotData item = d;
            if (!list.Exists((u) => u.depot.ItemId == item.depot.ItemId))
            {
                deleteColl.Add(item);
            }
        }

        // Items present in both lists; the new object carries the refreshed depot and isNew flag.
        foreach (ItemDepotData d in list)
        {
            ItemDepotData item = d;
            if (oldList.Exists((u) => u.depot.ItemId == item.depot.ItemId))
            {
                repalceColl.Add(item);
            }
        }

        foreach (ItemDepotData d in deleteColl)
        {
            ItemDepotData item = d;
            // RemoveAll drops every entry with that id, duplicates included.
            this._currentListCtrip.RemoveAll((u) => u.depot.ItemId == item.depot.ItemId);
        }

        // Replacement keeps each item's position; if two replacements share an id, the later one
        // wins.
        for (int i = 0; i < this._currentListCtrip.Count; i++)
        {
            for (int j = 0; j < repalceColl.Count; j++)
            {
                if (this._currentListCtrip[i].depot.ItemId == repalceColl[j].depot.ItemId)
                    this._currentListCtrip[i] = repalceColl[j];
            }
        }

        // New items go to the end so no existing cell shifts. Displayed [A,B,C] and new [B,D,C]
        // give [B,C] after removal, then B and C replaced, then [B,C,D].
        this._currentListCtrip.AddRange(addColl);

        // The wrap range is sized from the merged list, with at least MaxScreen slots.
        this.MaxItem = this._currentListCtrip.Count > this.MaxScreen ? this._currentListCtrip.Count : this.MaxScreen;

        var wrapContent = grid.GetComponent<UIWrapContent>();
        // SortBasedOnScrollMovement is not called here, so the lines stay where they are and are
        // refilled in place.
        wrapContent.minIndex = -(this.MaxItem - 1) / 5;
        wrapContent.maxIndex = 0;
        this.OnInitalizeItemsByRealIndex();
    }

    /// <summary>
    /// Items the factory returns null for are dropped; the new flag comes from the depot data.
    /// </summary>
    List<ItemDepotData> GetBaseDepotItemList(rennotia.Item_Player_Own_Res res)
    {
        var dataList = new List<ItemDepotData>();
        foreach (rennotia.Item i in res.item)
        {
            var depot = DepotData.FactoryCreate(i);
            ItemDepotData data = new ItemDepotData();
            data.depot = depot;
            data.isNew = GameDataManager.Instance.depotData.IsNewItem(i);
            if (depot != null)
                dataList.Add(data);
        }


        return dataList;
    }


    /// <summary>
    /// Each read builds a fresh list from _playerOwnList. An item that implements more than one of
    /// these interfaces appears in more than one tab.
    /// </summary>
    List<ItemDepotData> DepotEuipList
    {
        get
        {
            var dataList = new List<ItemDepotData>();
            foreach (var i in _playerOwnList)
            {
                if (i.depot is IDepotEuip)
                    dataList.Add(i);
            }
            return dataList;
        }
    }

    List<ItemDepotData> DepotPropList
    {
        get
        {
            var dataList = new List<ItemDepotData>();
            foreach (var i in _playerOwnList)
            {
                if (i.depot is IDepotProp)
                    dataList.Add(i);
            }
            return dataList;
        }
    }

    List<ItemDepotData> DepotPlaneList
    {
        get
        {
            var dataList = new List<ItemDepotData>();
            foreach (var i in _playerOwnList)
            {
                if (i.depot is IDepotPlane)
                    dataList.Add(i);
            }
            return dataList;
        }
    }

    /// <summary>
    /// Wrap real indices (0 or negative) of the five lines that currently hold data; _realCollMax
    /// turns true once five have been collected.
    /// </summary>
    private List<int> _realIndexColl = new List<int>();
    bool _realCollMax = false;
    private void OnInitalizeItemsByRealIndex()
    {
        // Orders lines top to bottom by world y: the comparer returns -ceil(u.y - v.y), which is
        // negative when u is higher.
        List<Transform> lines = this._currentGridCtrip.GetChildList();
        lines.Sort(delegate(Transform u, Transform v)
        {
            float diff = u.position.y - v.position.y;
            return -Mathf.CeilToInt(diff);
        });

        // Negating and sorting ascending gives line numbers top to bottom; {-3,-1,-2,-5,-4}
        // becomes 1,2,3,4,5, paired with the sorted lines.
        List<int> indexes = new List<int>();
        foreach (int i in this._realIndexColl)
        { 
            indexes.Add(-i);
        }
        indexes.Sort(delegate(int u, int v) { 
            return u - v;
        });

        // Expects exactly five lines and five tracked indices, as built by SetPanelDataCtrip and
        // collected by OnInitializeItem.
        for (int i = 0; i < 5; i++)
        {
            GUIDepotItem[] items = lines[i].GetComponentsInChildren<GUIDepotItem>(true);

            for (int j = 0; j < 5; j++)
            {
                if (indexes[i] * 5 + j < this._currentListCtrip.Count)
                {
                    var d = this._currentListCtrip[indexes[i] * 5 + j];
                    var item = items[j];
                    // Unlike the other fill paths, this one marks the item passed to UpdateAndShow
                    // as selected.
                    var currentCollectItem = d.depot.ItemId == this.currentItem.ItemId;
                    item.Initialize(d.depot);
                    item.showSelectedIcon(currentCollectItem);

                    UIEventListener uiEventListener = UIEventListener.Get(item.gameObject);
                    uiEventListener.onClick = delegate(GameObject g)
                    {
                        UIEventListener ui = UIEventListener.Get(g);
                        ItemDepotData data = (ItemDepotData)ui.parameter;

                        UpdateDepotDescCurrents(data);
                    };
                    uiEventListener.parameter = d;
                    item.SpriteNotify.SetActive(d.isNew);
                }
                else
                {
                    GUIDepotItem eitem = items[j];
                    eitem.Initialize(null);
                    if (eitem.GetComponent<UIEventListener>() != null)
                    {
                        // Removes the click handler so an empty cell can't select stale data.
                        eitem.GetComponent<UIEventListener>().onClick = null;
                    }
                }
            }
        }
    }

    /// <summary>
    /// UIWrapContent callback. wrapIndex isn't used; vRealIndex is 0 for the top line and negative
    /// below it.
    /// </summary>
    public void OnInitializeItem(GameObject goParent, int wrapIndex, int vRealIndex)
    {
        // ignore invalid value
        if (vRealIndex < -MaxItem / 5 || vRealIndex > 0)
            return;

        // find the max and min
        if (this._realIndexColl.Count <= 5 && !this._realCollMax)
        {
            this._realIndexColl.Add(vRealIndex);
            _realCollMax = this._realIndexColl.Count >= 5 ? true : false;
        }
        else if (Mathf.Min(this._realIndexColl.ToArray()) > vRealIndex)
        {
            int oldMax = Mathf.Max(this._realIndexColl.ToArray());
            this._realIndexColl.Remove(oldMax);
            this._realIndexColl.Add(vRealIndex);

        }
        else
        {

            int oldMin = Mathf.Min(this._realIndexColl.ToArray());
            this._realIndexColl.Remove(oldMin);
            this._realIndexColl.Add(vRealIndex);
        }

        // Line number as a positive value; vRealIndex -2 fills items 10 to 14.
        int realIndex = -vRealIndex;

        // Inactive cells are included; the five GUIDepotItems are expected in column order, the
        // order in which they were created.
        GUIDepotItem[] items = goParent.GetComponentsInChildren<GUIDepotItem>(true);
        for (int i = 0; i < 5; i++)
        {
            if (realIndex * 5 + i < this._currentListCtrip.Count)
            {
                var d = this._currentListCtrip[realIndex * 5 + i];
                var item = items[i];
                // 进入时不显示选择边框
                var currentCollectItem = false;
                item.Initialize(d.depot);
                item.showSelectedIcon(currentCollectItem);

                UIEventListener uiEventListener = UIEventListener.Get(item.gameObject);
                uiEventListener.onClick = delegate(GameObject g)
                {
                    UIEventListener ui = UIEventListener.Get(g);
                    ItemDepotData data = (ItemDepotData)ui.parameter;

                    UpdateDepotDescCurrents(data);
                };
                uiEventListener.parameter = d;
                item.SpriteNotify.SetActive(d.isNew);
            }
            else
            {
                GUIDepotItem eitem = items[i];
                eitem.Initialize(null);
                if (eitem.GetComponent<UIEventListener>() != null)
                {
                    eitem.GetComponent<UIEventListener>().onClick = null;
                }
            }
        }
    }
}
