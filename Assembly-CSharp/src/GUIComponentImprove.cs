/*
 * Drives a window that feeds other parts into the selected part to raise its experience and level.
 * Show takes the part from the base window, rebuilds the candidate lists (InitPartsData), picks
 * and pages a tab (InitTab, InitListView) and previews the result (SetLevelUpInfo). The filtered
 * lists, selectedItems, currIndex and the two toggle states are shared: tab, rarity, paging and
 * row clicks change them, and each change is followed by a view refresh. Confirm sends the
 * selected IDs to the server. The Parts_List notification is registered in Show and removed in
 * Hide, and its handler reloads the part and repeats the rebuild.
 */
using UnityEngine;
using System.Collections.Generic;
using BRAVIREN;
using rennotia;

public class GUIComponentImprove : GUIComponentReview
{
    /// <summary>
    /// Tab ids; the values must equal the names of the toggle children under RooToggle, which are
    /// read with int.Parse.
    /// </summary>
    private enum EToggle
    {
        ExpParts = 1,
        Parts =2,
        None = 4,
    }

    /// <summary>
    /// Rarity filter ids matched against toggle names under RooToggleRare. None (0) shows
    /// everything and selects nothing, All (6) auto-selects across every rarity, and 1 to 5 keep
    /// only items whose rare equals that number.
    /// </summary>
    private enum EToggleRare
    {
        None = 0,
        Rare1 = 1,
        Rare2 = 2,
        Rare3 = 3,
        Rare4 = 4,
        Rare5 = 5,
        All = 6,
    }

    public ItemComponentParts ItemPrefab;
    public UIGrid grid;
    public UIScrollView scrollView;
    public Transform RooToggle;
    public Transform RooToggleRare;
    public Transform RootInfo;
    public UISprite progressNum;
    public int NumPerPage = 6;


    /// <summary>
    /// listParts and listExpParts are the views shown on screen, possibly filtered by rarity; the
    /// ...All lists hold the full sorted sets that SetSelectRare rebuilds the views from.
    /// </summary>
    private List<PartsData.PartsItemData> listParts = new List<PartsData.PartsItemData>();       //道具
    private List<PartsData.PartsItemData> listPartsAll = new List<PartsData.PartsItemData>();    //全部道具
    private List<PartsData.PartsItemData> listExpParts = new List<PartsData.PartsItemData>();    //经验道具
    private List<PartsData.PartsItemData> listExpPartsAll = new List<PartsData.PartsItemData>();//全部经验道具
    //选择的道具组合
    private List<PartsData.PartsItemData> selectedItems = new List<PartsData.PartsItemData>();
    /// <summary>
    /// Keeps its value across Show calls; InitTab may switch it when its list is empty.
    /// </summary>
    private EToggle currToggle = EToggle.ExpParts;
    private EToggleRare currToggleRare;

    /// <summary>
    /// Set by SetLevelUpInfo; true only when the selection adds experience and the configured level
    /// for the new total is above the current level.
    /// </summary>
    private bool isCanLevelUp = true;

    //记录升级到多少级
    private DicParts levelTo;

    //玩家选中的，道具的可升级信息
    private int AddedExp = 0;
    //数据列表的起始Index
    private int currIndex = 0;

    /// <summary>
    /// Row widgets for the current page; InitListView reuses them in place when the page row count
    /// does not change.
    /// </summary>
    private List<ItemComponentParts> listItems = new List<ItemComponentParts>();

    /// <summary>
    /// The grid is cleared before InitTab so that InitListView spawns fresh rows instead of reusing
    /// rows from the last time the window was shown.
    /// </summary>
    public override void Show(object data = null)
    {
        base.Show(data);

        if (currSelectItem != null)
        {
            SetTopIcon();
        }

        HelpUtil.ClearChild(grid.transform);
        listItems.Clear();
        InitPartsData();
        InitTab();
        SetLevelUpInfo();
        RegisterNotify(true);
    }

    private void InitTab()
    {
        // Falls back to the other tab only when the current tab is empty and the other is not; if
        // both are empty the tab stays and the page is empty.
        if (currToggle == EToggle.ExpParts && listExpParts.Count == 0 && listParts.Count > 0)
        {
            currToggle = EToggle.Parts;
        }
        else if (currToggle == EToggle.Parts && listParts.Count == 0 && listExpParts.Count > 0)
        {
            currToggle = EToggle.ExpParts;
        }

        foreach (var item in RooToggle.GetComponentsInChildren<UIToggle>())
        {
            // Toggle children are named by their numeric EToggle value, e.g. a child named "2" is
            // the Parts tab.
            if (int.Parse(item.name) == (int)currToggle)
            {
                item.value = true;
            }
        }

        InitListView();
    }

    /// <summary>
    /// Resets selection, paging and experience, then splits every part that a part of
    /// currSelectItem.rare can consume into experience items and ordinary parts.
    /// </summary>
    private void InitPartsData()
    {
        AddedExp = 0;
        currIndex = 0;
        selectedItems.Clear();
        listParts.Clear();
        listExpParts.Clear();
        listPartsAll.Clear();
        listExpPartsAll.Clear();

        //显示当前可熔炼的材料
        List<PartsData.PartsItemData> partDataList = PartsData.Instance.GetPartsInfoEatAble(currSelectItem.rare);
        for (int i = 0; i < partDataList.Count; i++)
        {
            PartsData.PartsItemData mData = partDataList[i];
            if (mData.IsExpParts())
            {
                this.listExpParts.Add(mData);
            }
            else
            {
                this.listParts.Add(mData);
            }
        }
        // Orders descending by partsID, then rare, then level; e.g. two items with equal partsID
        // and rares 3 and 5 put the rare 5 item first.
        System.Comparison<PartsData.PartsItemData> sortDelegate = delegate(PartsData.PartsItemData ItemL, PartsData.PartsItemData ItemR)
        {
            return ItemL.partsID != ItemR.partsID ? (ItemR.partsID - ItemL.partsID) : 
                (ItemR.rare != ItemL.rare ? (ItemR.rare - ItemL.rare) :  ItemR.level - ItemL.level);
        };
        listParts.Sort(sortDelegate);
        listExpParts.Sort(sortDelegate);

        // Full copies are kept so that rarity filters can be applied and removed without reloading
        // data.
        this.listPartsAll.AddRange(listParts);
        this.listExpPartsAll.AddRange(listExpParts);
    }

    //设置玩家的当前道具，级数，效果百分比，经验
    private void SetTopIcon()
    {
        Item.InitItem(currSelectItem);

        if (currSelectItem != null)
        {
            UIUtil.SetChildSpriteInSafe(RootInfo, "Effect/Sprite", PartsData.GetEffectTypeIcon(currSelectItem.effectType, currSelectItem.unitType));
            UIUtil.SetChildTextInSafe(RootInfo, "Effect/name", PartsData.GetEffectName(currSelectItem.effectType));
        }

        // A top-level part shows the max-level text and a full bar instead of a progress fraction.
        if (currSelectItem.IsTopLevel() == true)
        {
            Item.LabelDesc.text = LocalConfigManager.Instance.GetScriptWordByID(80000713, "满级");
            progressNum.fillAmount = 1.0f;
        }
        else
        {
            // Progress is shown within the current level: overflowExp is the cumulative experience
            // of the previous level, or EXP minus defaultExp if that config row is missing, and it
            // is removed from both EXP and needExp. At level 1 it stays 0. E.g. previous level
            // 100, needExp 250 and EXP 160 show 60 / 150 with a fill of 0.4.
            int overflowExp = 0;
            if (currSelectItem.level > 1)
            {
                DicParts levelDicPart = LocalConfigManager.Instance.getDicParts(currSelectItem.partsID, currSelectItem.quality, currSelectItem.level - 1);
                if (levelDicPart != null)
                {
                    overflowExp = levelDicPart.needExp;
                }
                else
                {
                    overflowExp = currSelectItem.EXP - currSelectItem.defaultExp;
                }
            }
            
            int maxExp = currSelectItem.needExp - overflowExp;
            int currExp = currSelectItem.EXP - overflowExp;

            Item.LabelDesc.text = currExp + " / " + maxExp;
            progressNum.fillAmount = 1.0f * currExp / maxExp;
        }
    }
    //设置强化信息
    private void SetLevelUpInfo()
    {
        // Recomputed from scratch on every call, so selecting and deselecting rows never leaves
        // stale totals.
        AddedExp = 0;
        //已选择道具组合能提供的经验
        foreach (PartsData.PartsItemData data in selectedItems)
        {
            // Experience items give their defaultExp; an ordinary part above level 1 gives its
            // accumulated EXP, and a level 1 part gives its defaultExp.
            if (data.IsExpParts())
            {
                AddedExp += data.defaultExp;
            }
            else
            {
                if (data.level > 1)
                {
                    AddedExp += data.EXP;
                }
                else
                {
                    AddedExp += data.defaultExp;
                }
            }
        }

        // At top level only the current values are shown, and confirm is disabled.
        if (currSelectItem.IsTopLevel() == true)
        {
            UIUtil.SetChildTextInSafe(RootInfo, "Exp/Label", currSelectItem.EXP.ToString());
            UIUtil.SetChildTextInSafe(RootInfo, "Level/Label", currSelectItem.level.ToString());
            UIUtil.SetChildTextInSafe(RootInfo, "Effect/Label", "+" + currSelectItem.effectPercent.ToString() + "%");

            Button_1.GetComponent<UIButton>().isEnabled = false;
        }
        else
        {
            // levelTo is the config row reached by current plus added experience; its level and
            // effectPercent feed the arrow previews below.
            levelTo = LocalConfigManager.Instance.GetDicPartsTotalExp(currSelectItem.partsID, currSelectItem.quality, currSelectItem.EXP + AddedExp);
            isCanLevelUp = AddedExp > 0 && levelTo!= null && levelTo.level > currSelectItem.level;
            
            if (AddedExp > 0)
            {
                UIUtil.SetChildTextInSafe(RootInfo, "Exp/Label", currSelectItem.EXP + " -> " + (currSelectItem.EXP + AddedExp));
            }
            else
            {
                UIUtil.SetChildTextInSafe(RootInfo, "Exp/Label", currSelectItem.EXP.ToString());
            }

            if (isCanLevelUp == true)
            {
                UIUtil.SetChildTextInSafe(RootInfo, "Level/Label", currSelectItem.level + " -> " + levelTo.level);
                UIUtil.SetChildTextInSafe(RootInfo, "Effect/Label", "+" + currSelectItem.effectPercent + "%" + " -> " + "+" + levelTo.effectPercent + "%");
            }
            else
            {
                UIUtil.SetChildTextInSafe(RootInfo, "Level/Label", currSelectItem.level.ToString());
                UIUtil.SetChildTextInSafe(RootInfo, "Effect/Label", "+" + currSelectItem.effectPercent.ToString() + "%");
            }

            // Confirm is enabled by any added experience, even when that experience does not reach
            // the next level.
            Button_1.GetComponent<UIButton>().isEnabled = AddedExp > 0;
        }

    }

    /// <summary>
    /// Takes up to NumPerPage items from the active tab, starting at currIndex, and writes the page
    /// label. E.g. 14 items with NumPerPage 6 and currIndex 12 take items 12 and 13, and the label
    /// reads 3/3.
    /// </summary>
    private void InitListView()
    {
        int total = 0;
        List<PartsData.PartsItemData> currList = new List<PartsData.PartsItemData>();
        if (currToggle == EToggle.ExpParts && listExpParts.Count > 0)
        {
            if (currIndex + NumPerPage <= listExpParts.Count)
            {
                currList.AddRange(listExpParts.GetRange(currIndex, NumPerPage));
            }
            else
            {
                currList.AddRange(listExpParts.GetRange(currIndex, listExpParts.Count - currIndex));
            }
            total = listExpParts.Count;
        }
        else if (currToggle == EToggle.Parts && listParts.Count > 0)
        {
            if (currIndex + NumPerPage <= listParts.Count)
            {
                currList.AddRange(listParts.GetRange(currIndex, NumPerPage));
            }
            else
            {
                currList.AddRange(listParts.GetRange(currIndex, listParts.Count - currIndex));
            }
            total = listParts.Count;
        }
        //这里优化为如果候选列表件数和之前相同，刷新数据，不用销毁重建
        if (null != currList && null != listItems && currList.Count == listItems.Count)
        {
            for (int i = 0; i < currList.Count; i++)
            {
                listItems[i].InitItem(currList[i], OnItemClickEvent);
                listItems[i].Selected = IsSelected(currList[i]);
            }
        }
        else
        {
            HelpUtil.ClearChild(grid.transform);
            listItems.Clear();
            foreach (PartsData.PartsItemData item in currList)
            {
                ItemComponentParts go = NGUITools.AddChild(grid.gameObject, ItemPrefab.gameObject).GetComponent<ItemComponentParts>();
                go.InitItem(item, OnItemClickEvent);
                go.Selected = IsSelected(item);
                listItems.Add(go);
                UIEventListener.Get(go.gameObject).onClick=OnClick;
            }
            grid.Reposition();
            scrollView.ResetPosition();
        }
        UIUtil.SetChildTextInSafe(transform, "IndexNum/Label", (currIndex / NumPerPage + 1) + "/" + (total / NumPerPage + (total % NumPerPage == 0 ? 0 : 1)));
    }

    /// <summary>
    /// Compares by reference, so a row counts as selected only if it holds the same data object
    /// that is in selectedItems.
    /// </summary>
    private bool IsSelected(PartsData.PartsItemData item)
    {
        foreach (PartsData.PartsItemData i in selectedItems)
        {
            if (i == item)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Unregisters first so that a hidden window no longer handles parts list updates.
    /// </summary>
    public override void Hide()
    {
        RegisterNotify(false);

        base.Hide();
    }

    /// <summary>
    /// Handles confirm, tab, rarity and paging clicks here and passes anything else to the base
    /// handler; Button_1 therefore confirms here instead of taking the base window's action.
    /// </summary>
    protected override void OnClick(GameObject go)
    {
        if (go == Button_1)
        {
            DoAddmix();
        }
        else if (go.transform.IsChildOf(RooToggle))
        {
            // Switching tabs resets paging and clears the rarity filter, which also empties the
            // selection.
            EToggle tmp = (EToggle)(int.Parse(go.name));
            if (tmp != currToggle)
            {
                currIndex = 0;
                currToggle = tmp;
                
                this.SetSelectRare(EToggleRare.None);
                InitListView();
                SetLevelUpInfo();
            }
        }
        else if (go.transform.IsChildOf(RooToggleRare))
        {
            EToggleRare tmp = (EToggleRare)(int.Parse(go.name));
            if (tmp != currToggleRare)
            {
                // A top-level part ignores new rarity filters, because those filters auto-select
                // items to feed it.
                if (this.currSelectItem.IsTopLevel())
                {
                    return;
                }


                SetSelectRare(tmp);

                InitListView();
                SetLevelUpInfo();
            }
            else
            {
                // Clicking the rarity that is already active clears the filter.
                SetSelectRare(EToggleRare.None);
                InitListView();
                SetLevelUpInfo();
            }
        }
        else if (go.name.Equals("Button_Prev"))
        {
            if (currToggle == EToggle.ExpParts)
            {
                // Steps back one page and clamps at 0; e.g. currIndex 6 with NumPerPage 6 becomes
                // 0.
                currIndex = Mathf.Clamp(currIndex - NumPerPage, 0, listExpParts.Count - 1);
            }
            else if (currToggle == EToggle.Parts)
            {
                currIndex = Mathf.Clamp(currIndex - NumPerPage, 0, listParts.Count - 1);
            }
            InitListView();
        }
        else if (go.name.Equals("Button_Next"))
        {
            // Advances only when another page starts inside the list; e.g. with 12 items and
            // currIndex 6, 12 is not at most 11, so the page stays.
            if (currToggle == EToggle.ExpParts && currIndex + NumPerPage <= listExpParts.Count - 1)
            {
                currIndex = Mathf.Clamp(currIndex + NumPerPage, 0, listExpParts.Count - 1);
            }
            else if (currToggle == EToggle.Parts && currIndex + NumPerPage <= listParts.Count - 1)
            {
                currIndex = Mathf.Clamp(currIndex + NumPerPage, 0, listParts.Count - 1);
            }
            InitListView();
        }
        else
        {
            base.OnClick(go);
        }

    }

    //熔炼
    private void DoAddmix()
    {
        // The selection is copied because SetSelectRare below clears selectedItems before the
        // server reply arrives, and the callback still reports each consumed item.
        List<long> items = new List<long>();
        List<PartsData.PartsItemData> tmplist = new List<PartsData.PartsItemData>();
        foreach (PartsData.PartsItemData item in selectedItems)
        {
            tmplist.Add(item);
            items.Add(item.PID);
        }
        if (items.Count > 0)
        {
            string place = LocalConfigManager.Instance.GetScriptWordByID(80000079, "升级") + LocalConfigManager.Instance.GetWordByID(currSelectItem.nameIndex);
            // On errorCode 10000 the callback plays the improve effect on the target icon, logs
            // each consumed item under the upgrade place name and disables confirm.
            PartsData.Instance.Parts_Admix(currSelectItem.PID, items, (Packet p) =>
                {
                    rennotia.Parts_Eat_Res res = (rennotia.Parts_Eat_Res)p.data;
                    if (res.errorCode == 10000)
                    {
                        // 粒子特效

                        GameObject particle = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/Particle/ui/Effect_Improve");
                        particle.transform.parent = this.Item.transform;
                        particle.transform.localPosition = Vector3.zero;
                        particle.transform.localScale = Vector3.one;
                        particle.SetActive(true);
                        NcAutoDestruct.CreateAutoDestruct(particle, 3.0f, 1.0f, false, false);

                        foreach (var item in tmplist)
                        {
                            ThirdSDKManager.Instance.AnalystRoleItem(true, item.partsID.ToString(), LocalConfigManager.Instance.GetWordByID(item.nameIndex) + PartsData.GetItemRareColorName(item.rare), 1, place);        //开启成就埋点
                        }

                        Button_1.GetComponent<UIButton>().isEnabled = false;

                        selectedItems.Clear();
                    }
                });
        }

        // Runs right after sending, not in the callback, so the rarity filter and the selection
        // are reset at once.
        SetSelectRare(EToggleRare.None);
    }

    //稀有度过滤
    private List<PartsData.PartsItemData> Filter(List<PartsData.PartsItemData> orgList, int rareFilter)
    {
        List<PartsData.PartsItemData> targetList = new List<PartsData.PartsItemData>();
        foreach (var item in orgList)
        {
            if (item.rare == rareFilter)
            {
                targetList.Add(item);
            }
        }

        return targetList;
    }

    /// <summary>
    /// Treats item.Selected as the state to copy into selectedItems, then refreshes the preview.
    /// </summary>
    private void OnItemClickEvent(ItemComponentParts item)
    {
        // 在道具为满级时无法再添加道具
        if ((currSelectItem.IsTopLevel() == true) || (isCanLevelUp == true && levelTo.level >= 20))
        {
            if (item.Selected == true)
            {
                item.Selected = false;
                GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000714, "已达到最高等级"));
                return;
            }
        }

        if (item.Selected == true && selectedItems.Contains(item.mData) == false)
        {
            selectedItems.Add(item.mData);
        }
        else if (item.Selected == false && selectedItems.Contains(item.mData) == true)
        {
            selectedItems.Remove(item.mData);
        }

        SetLevelUpInfo();
    }

    private void RegisterNotify(bool p)
    {
        if (p)
        {
            ObserverManager.Instance.Register(ObserverManager.EType.Parts_List, OnParts_Admix);
        }
        else
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.Parts_List, OnParts_Admix);
        }
    }

    /// <summary>
    /// Reloads the part by PID so that its new EXP and level are used, then rebuilds the lists and
    /// previews in the same order as Show.
    /// </summary>
    private void OnParts_Admix(params object[] data)
    {
        currSelectItem = PartsData.Instance.GetItemPID(currSelectItem.PID);
        SetTopIcon();
        InitPartsData();
        InitTab();
        SetLevelUpInfo();
    }
    #region 按品质筛选
    /// <summary>
    /// Rebuilds the visible lists from the ...All sets. For any filter other than None it also
    /// auto-selects matching items on the active tab until their experience covers what the part
    /// still needs to reach level 20.
    /// </summary>
    private void SetSelectRare(EToggleRare rare)
    {
        this.currIndex = 0;
        this.currToggleRare = rare;

        listExpParts.Clear();
        listParts.Clear();
        selectedItems.Clear();

        int rareInt = (int)rare;
        // needExp is the total experience for level 20 minus current EXP; e.g. 1000 minus 700
        // leaves 300, so three items of 100 exp each are selected.
        int needExp = LocalConfigManager.Instance.GetDicPartsLevelTotalExp(currSelectItem.partsID, currSelectItem.quality, 20);

        needExp -= currSelectItem.EXP;

        foreach (var item in listExpPartsAll)
        {
            if ((int)currToggleRare == 0)
            {
                listExpParts.Add(item);
            }else if(currToggleRare == EToggleRare.All || item.rare == rareInt){
                listExpParts.Add(item);
                // Only the active tab is auto-selected. The check runs before the subtraction, so
                // the last selected item can overshoot the need.
                if (currToggle == EToggle.ExpParts && needExp > 0)
                {
                    needExp -= item.defaultExp;

                    //道具排前面 单独做的选择
                    selectedItems.Add(item);
                }
            }
        }
        foreach (var item in listPartsAll)
        {
            if((int)currToggleRare == 0){
                listParts.Add(item);
            }else if(currToggleRare == EToggleRare.All || item.rare == rareInt){
                listParts.Add(item);
                if (currToggle == EToggle.Parts && needExp > 0)
                {
                    //道具所需经验
                    if (item.level > 1)
                    {
                        needExp -= item.EXP;
                    }
                    else
                    {
                        needExp -= item.defaultExp;
                    }

                    selectedItems.Add(item);
                }
            }
        }

        // Includes inactive toggles so the matching rarity toggle is set even when it is hidden.
        foreach (var item in RooToggleRare.GetComponentsInChildren<UIToggle>(true))
        {
            if (int.Parse(item.name) == (int)rare)
            {
                item.value = true;
            }
        }

    }
    #endregion
}
