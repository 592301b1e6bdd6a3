/*
 * Lets players spend strategic points on entries shown under two tabs, staging the added levels in
 * mDicAddPoints until they are saved. Show registers Refresh for StrategicData notifications.
 * Refresh discards staged levels, redraws every cell of the current tab and the point counter
 * through UpdateDate, totals the bonuses, and draws the rank headers that UpdateCell collected.
 * OnClick stages a level on an icon click after CanUpgrade checks the rank and prerequisite rules.
 * It sends staged levels on save, drops them on cancel, and runs a reset that costs diamonds. Hide
 * unregisters the observer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIStrategic : GUIWindow
{
    public UILabel                  labelName = null;
    public UIScrollView             scrollView = null;
    public Transform                tContent1 = null;
    public Transform                tContent2 = null;
    public UILabel                  lbEmptyConsume = null;
    public UILabel                  lbPoint = null;
    public UILabel                  currentRankLb = null;
    /// <summary>
    /// Holds the save and cancel buttons, which are shown only while at least one level is staged.
    /// </summary>
    public GameObject               goOperate = null;
    /// <summary>
    /// Its Content child slides between AnchorShow and AnchorHide to open or close the bonus
    /// summary.
    /// </summary>
    public Transform                RootInfo = null;
    public Transform AnchorShow;
    public Transform AnchorHide;
    public GUIStrategicTooltip      strategicTooltip1;
    public GUIStrategicTooltip      strategicTooltip2;
    public Transform RankDescContainer1;
    public Transform RankDescContainer2;
    //点击空白处重置战略点
    private bool _canRestpPoint = false;
    //tab按钮标记
    private UIToggle tab1;
    private UIToggle tab2;
    //当前选中的tab
    private UIToggle _currentTab;
    //<战略ID,战略等级 因为是临时的  所以还是需要变成以前的Dictionary<int,int>这种基础类型
    private Dictionary<int, int>     mDicAddPoints = new Dictionary<int, int>();
    //头部描述列表
    private List<int> _headDescList = new List<int>();

    //显示战略加成信息
    private int[] Strate = new int[9];
    private void Awake()
    {
        base.Awake();
        //初始化tab
        var tabs = transform.GetComponentsInChildren<UIToggle>();
        // Toggles are found by object name; any toggle not named Tab1 or Tab2 is ignored.
        foreach (var tab in tabs)
        {
            switch (tab.name) { 
                case "Tab1":
                    tab1 = tab;
                    break;
                case "Tab2":
                    tab2 = tab;
                    break;
            }
        }
        // Tab2 is the default, so the first Refresh draws the cells under tContent2.
        _currentTab = tab2;

    }
    public override void Show(object data = null)
    {
        base.Show(data);

        //战略
        labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000134, "战略");
        // The reset cost shown here is the same 500 that OnClick checks and charges.
        lbEmptyConsume.text = 500.ToString();

        // Registering before the first Refresh lets any later StrategicData notification redraw
        // the window while it is open.
        ObserverManager.Instance.Register(ObserverManager.EType.StrategicData, Refresh);
        Refresh();
        scrollView.onDragFinished = RefreshArrows;
        scrollView.ResetPosition();
        RefreshArrows();

        showAllStrateInfo();

        ShowInfo(false);
        strategicTooltip1.Dismiss();
        strategicTooltip2.Dismiss();

        // Refresh has just cleared staged levels, so only server levels decide whether the reset
        // button starts grey.
        _canRestpPoint = IsHasPoint();
        if (!_canRestpPoint)
        {
            UIUtil.SetGrey(transform.FindChild("BtnEmpty/Background").GetComponent<UISprite>(), true);
        }
        else
        {
            UIUtil.SetGrey(transform.FindChild("BtnEmpty/Background").GetComponent<UISprite>(), false);
        }
        // Switching tabs closes both tooltips, because they point at icons on the tab being left,
        // and then redraws the new tab.
        EventDelegate.Add(tab1.onChange, () =>
        {
            if (tab1.value)
            {
                Debug.Log(tab1.name);
                strategicTooltip1.Dismiss();
                strategicTooltip2.Dismiss();
                _currentTab = tab1;
                Refresh();
            }
        });
        EventDelegate.Add(tab2.onChange, () =>
        {
            if (tab2.value)
            {
                Debug.Log(tab2.name);
                strategicTooltip1.Dismiss();
                strategicTooltip2.Dismiss();
                _currentTab = tab2;
                Refresh();
            }
        });
    }

    public override void Hide()
    {
        // Unregistering stops Refresh from running while the window is hidden.
        ObserverManager.Instance.UnRegister(ObserverManager.EType.StrategicData, Refresh);
        base.Hide();
    }

    //Refresh传参
    private void Refresh(params object[] args)
    {
        //清空头部描述
        _headDescList.Clear();
        // Clearing staged levels here is what makes BtnCancel work, since cancel simply calls
        // Refresh.
        mDicAddPoints.Clear();
        UpdateDate();
        showAllStrateInfo();
        ShowHeadNeedRank();
    }

    private void UpdatePointAndOperate()
    {

        // Remaining points are the total minus server-added minus staged. For example, a total of
        // 20 with 12 added and 3 staged shows "5/20".
        int points_Total = StrategicData.GetStrategicTotalPoint((int)GameDataManager.Instance.playerData.playerRoleBase.campId, (int)GameDataManager.Instance.playerData.playerRankData.playerRankDegree.rankLevel);
        lbPoint.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001250, "剩余战略点：{0}/{1}"), (points_Total - GameDataManager.Instance.strategicData.GetStrategicAddedPoints() - GetAddPoints()).ToString(), points_Total);
        goOperate.SetActive(mDicAddPoints.Count > 0);
        // Buttons are re-enabled because BtnSave disables itself when clicked.
        foreach (UIButton btn in goOperate.GetComponentsInChildren<UIButton>())
        {
            if (btn != null)
            {
                btn.isEnabled = true;
            }
        }
        //根据当前战略点获取当前军衔
        int currentRank = points_Total / 2;
        rennotia.DicRank currentRankConfig = LocalConfigManager.Instance.GetDicRank((int)GameDataManager.Instance.playerData.playerRoleBase.campId, currentRank);
        string currentName = LocalConfigManager.Instance.GetWordByID(int.Parse(currentRankConfig.rankName));
        currentRankLb.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001251, "当前军衔:   Lv.{0} {1}"), currentRank, currentName);
    }

    private void showAllStrateInfo()
    {
        // A fresh array on each call stops the sums from building up across refreshes.
        Strate = new int[9];
        foreach (var item in StrategicData.Instance.playerDicStragic)
        {
            Strate[item.effectID - 1] += item.effectValue;
        }

        string tempStr = string.Empty;
        // Fills the labels under children named "1" to "9". Slots 1, 2 and 6 show flat values and
        // the others show percentages; for example, Strate[2] = 15 makes child "3" read "+15%" in
        // green.
        for (int i = 1; i < 10; i++)
        {
            if (i == 1 || i == 2 || i == 6)
            {
                tempStr = string.Empty;
            }
            else
            {
                tempStr = "%";
            }
            RootInfo.FindChild("Content").FindChild(string.Empty + i).FindChild("Label_1").GetComponent<UILabel>().text = "[00ff00]+" + Strate[i - 1] + tempStr;
        }
    }

    public override void UpdateDate(params object[] args)
    {
        // Config rows repeat an ID once per level, so IDs are deduplicated and each cell is
        // updated only once.
        List<int> typeStrategic = new List<int>();
        foreach (rennotia.DicStrategic dicStrategic in LocalConfigManager.Instance.AllDicStrategic.DataItems)
        {
            if (!typeStrategic.Contains(dicStrategic.strategicID))
            {
                typeStrategic.Add(dicStrategic.strategicID);
            }
        }
        foreach (int typeID in typeStrategic)
        {
                UpdateCell(typeID);
        }
        // The counter is drawn after the cells so it shows the same staged state.
        UpdatePointAndOperate();

        base.UpdateDate(args);
    }

    /// <summary>
    /// Looks up the config row for the server level plus one, ignoring staged levels.
    /// </summary>
    private bool CanUpgrade(int strategicID, bool showError = false)
    {
        int currentLevel = GameDataManager.Instance.strategicData.GetStrategicLevel(strategicID);
        return CanUpgrade(LocalConfigManager.Instance.GetDicStrategic(strategicID, currentLevel + 1), showError);
    }

    private bool CanUpgrade(rennotia.DicStrategic dicStrategic, bool showError = false)
    {
        // A null row means there is no config for that level, such as beyond the maximum level, so
        // the upgrade is refused.
        if (dicStrategic == null)
        {
            return false;
        }

        // The player's rank level must be at least the row's needRank.
        if ((int)GameDataManager.Instance.playerData.playerRankData.playerRankDegree.rankLevel < dicStrategic.needRank)
        {
            if (showError)
            {
                rennotia.DicRank rankConfig = LocalConfigManager.Instance.GetDicRank((int)GameDataManager.Instance.playerData.playerRoleBase.campId, dicStrategic.needRank);
                GUITips.ShowError(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000920, "需要{0}军衔"), LocalConfigManager.Instance.GetWordByID(int.Parse(rankConfig.rankName))));
            }
            return false;
        }

        // A positive frontID means another entry must reach frontLevel first. Staged levels count
        // toward it, so staging a prerequisite unlocks its dependents before anything is saved.
        if (dicStrategic.frontID > 0 && GetStrategicPoint(dicStrategic.frontID, true) < dicStrategic.frontLevel)
        {
            if (showError)
            {
                rennotia.DicStrategic frontDicStrategic = LocalConfigManager.Instance.GetDicStrategic(dicStrategic.frontID, dicStrategic.frontLevel);
                GUITips.ShowError(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000668, "需要{0}级{1}"), dicStrategic.frontLevel, LocalConfigManager.Instance.GetWordByID(int.Parse(frontDicStrategic.name))));
            }
            return false;
        }
        return true;
    }

    /// <summary>
    /// Total staged levels across all entries; 0 when nothing is staged.
    /// </summary>
    private int GetAddPoints()
    {
        int points = 0;
        foreach (int p in mDicAddPoints.Values)
        {
            points += p;
        }
        return points;
    }

    /// <summary>
    /// With includeAdded, returns the server level plus any staged levels. Without it, returns only
    /// the staged levels, or 0 if none are staged.
    /// </summary>
    private int GetStrategicPoint(int strategicID, bool includeAdded = true)
    {
        //是否包括刚加点的
        if (includeAdded)
        {
            if (mDicAddPoints.ContainsKey(strategicID))
            {
                return mDicAddPoints[strategicID] + GameDataManager.Instance.strategicData.GetStrategicLevel(strategicID);
            }
            else
            {
                return GameDataManager.Instance.strategicData.GetStrategicLevel(strategicID);
            }
        }
        else
        {
            if (mDicAddPoints.ContainsKey(strategicID))
            {
                return mDicAddPoints[strategicID];
            }
            else
            {
                return 0;
            }
        }
    }

    private void UpdateCell(int strategicID)
    {
        //设置默认等级，1级
        int currentLevel = GameDataManager.Instance.strategicData.GetStrategicLevel(strategicID);
        // The level is raised to at least 1, so an entry at level 0 still shows its first-level
        // config.
        UpdateCell(LocalConfigManager.Instance.GetDicStrategic(strategicID, Mathf.Max(currentLevel, 1)));
    }

    private void UpdateCell(rennotia.DicStrategic dicStrategic)
    {
        if (dicStrategic == null)
        {
            return;
        }
        Transform trCell;
        int typeID = dicStrategic.strategicID;
        // Cells are looked up only under the current tab's content. An ID missing there returns
        // early, so each tab shows only its own entries.
        if (_currentTab.name == "Tab1")
        {
             trCell = tContent1.FindChild(typeID + "");
        }
        else if (_currentTab.name == "Tab2")
        {
             trCell = tContent2.FindChild(typeID + "");
        }else{
            return;
        }

        if (trCell == null)
        {
            return;
        }

        // Includes staged levels, so the cell shows the pending level before saving.
        int point = GetStrategicPoint(dicStrategic.strategicID);

        Transform trItem = trCell.FindChild("Item");
        trItem.FindChild("Icon").GetComponent<UISprite>().spriteName = dicStrategic.icon;
        UILabel lb = trItem.FindChild("LabelLevel").GetComponent<UILabel>();
        UILabel lbDesc = trItem.FindChild("LabelDesc").GetComponent<UILabel>();

        //判断能否升级
        if (!CanUpgrade(dicStrategic, false))
        {
            //不能升级的参数
            UIUtil.SetChildSpriteColorSafe(trItem, "Icon", Color.black);
            lb.color = lbDesc.color = Color.white;
        }
        else {
            //可以升级 的参数
            UIUtil.SetChildSpriteColorSafe(trItem, "Icon", Color.white);
            lb.color = point > 0 ? Color.green : Color.yellow;
            lbDesc.color = Color.green;
        }

        trItem.FindChild("LabelName").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetWordByID(int.Parse(dicStrategic.name));

        //获取战略最大等级
        int max = StrategicData.GetMaxStrategicLevel(dicStrategic.strategicID);
        // Displays as level over maximum, for example "3/10".
        lb.text = "" + point + "/" + max + "";
        lbDesc.text = LocalConfigManager.Instance.GetWordByID(int.Parse(dicStrategic.des));
        // Each cell's needRank is recorded whether or not the cell is unlockable, so every rank
        // tier used on the tab gets a header.
        if (!_headDescList.Contains(dicStrategic.needRank))
        {
            _headDescList.Add(dicStrategic.needRank);
        }
        // The connecting line is shown once the entry has at least one point, counting staged
        // levels.
        trCell.FindChild("Line").gameObject.SetActive(point > 0);
    }
    protected override void OnClick(GameObject go)
    {
        Debug.Log("OnClick " + go.name);
        if ("BtnSave".Equals(go.name))
        {

            // Disabling save blocks a second send until UpdatePointAndOperate enables the button
            // again.
            go.GetComponent<UIButton>().isEnabled = false;
            List<rennotia.Strategic_Add_Req.Player_Strategic_Add> listAdd = new List<rennotia.Strategic_Add_Req.Player_Strategic_Add>();
            // Each staged entry becomes one request item carrying its number of added levels.
            foreach (KeyValuePair<int, int> pair in mDicAddPoints){
                rennotia.Strategic_Add_Req.Player_Strategic_Add add = new rennotia.Strategic_Add_Req.Player_Strategic_Add();
                add.strategicID = pair.Key;
                add.addLevel = pair.Value;
                listAdd.Add(add);
                Debug.Log(add.strategicID + " " + add.addLevel);
            }
            //刚使用过战略点 置为可回退
            _canRestpPoint = true;
            if (_canRestpPoint)
            {
                UIUtil.SetGrey(transform.FindChild("BtnEmpty/Background").GetComponent<UISprite>(), false);
            }

            // mDicAddPoints is not cleared here; the staged levels remain until the next Refresh.
            NetSender.Instance.Strategic_Add_Req(listAdd, null);
        }
        else if ("BtnCancel".Equals(go.name))
        {
            Refresh();
        }
        else if ("BtnEmpty".Equals(go.name))
        {
            // With nothing spent, the reset is refused and the button is greyed.
            if (!_canRestpPoint)
            {
                GUIConfirm.Confirm(string.Empty, LocalConfigManager.Instance.GetScriptWordByID(80001073, "请先使用战略点"));
                //重置战略后置灰色
                UIUtil.SetGrey(transform.FindChild("BtnEmpty/Background").GetComponent<UISprite>(), true);
                return;
            }

            // The player must hold at least 500 diamonds, the same amount charged below.
            if ((int)PlayerData.Instance.playerRoleWealth.roleDiamond < 500)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000650, "钻石不够"), UIUtil.Color32Define.Green);
                //重置战略后置灰色
                UIUtil.SetGrey(transform.FindChild("BtnEmpty/Background").GetComponent<UISprite>(), true);
                return;
            }

            // Runs only after the player confirms the 500-diamond cost.
            GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000135, "重置加点"), string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000921, "您确定要花费{0}蓝钻重置战略点吗？"), 500), () =>
                {
                    NetSender.Instance.Strategic_Empty_Req(p =>
                    {
                        rennotia.Strategic_Empty_Res msg3 = p.data as rennotia.Strategic_Empty_Res;
                        // The -500 resource change is reported only when the reset succeeds. Role
                        // data is re-requested in every case so the diamond balance shown is
                        // updated.
                        if (msg3.errorCode == 10000)
                        {
                            ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -500, "Strategic_Empty");
                        }
                        //把playerRoleWealth拿出来刷新一下
                        NetSender.Instance.SendPlayerRoleReq();
                        if (BaseUnitSquareControl.Instance != null)
                        {
                            BaseUnitSquareControl.Instance.UpdateDelay(3f);
                        }
                    });
                    // This callback darkens the reset button and sends a StrategicData
                    // notification, which makes the registered Refresh redraw the window.
                    NetSender.Instance.Mall_Insource_Item_list_Req(3, p =>
                    {
                        _canRestpPoint = false;
                        if (!_canRestpPoint)
                        {
                            UIUtil.SetChildSpriteColorSafe(transform, "BtnEmpty/Background", Color.black);
                        }
                        ObserverManager.Instance.Notify(ObserverManager.EType.StrategicData);
                    });
                }, null, 500);
        }
        else if ("Icon".Equals(go.name))//加战略点
        {
            // The icon's grandparent is named with the strategic ID. The click continues only if
            // the total exceeds added plus staged points; for example, total 20, added 12 and
            // staged 8 gives 20 > 20, which is false, so the click is ignored.
            if (StrategicData.EqualsStrategicID(go.transform.parent.parent.name) && StrategicData.GetStrategicTotalPoint((int)GameDataManager.Instance.playerData.playerRoleBase.campId, (int)GameDataManager.Instance.playerData.playerRankData.playerRankDegree.rankLevel) > GameDataManager.Instance.strategicData.GetStrategicAddedPoints() + GetAddPoints())
            {
                int strategicID = int.Parse(go.transform.parent.parent.name);
                // The first check uses the server level plus one and shows an error tip if the
                // entry is locked.
                if (CanUpgrade(strategicID, true))
                {
                    bool success = true;
                    int addLevel;
                    if (mDicAddPoints.TryGetValue(strategicID, out addLevel))
                    {
                        // For an entry that already has staged levels, the next level after them
                        // is checked. For example, server level 2 with 1 staged checks the level-4
                        // row; a missing row at the maximum level refuses the click.
                        rennotia.DicStrategic targetDicStrategic = LocalConfigManager.Instance.GetDicStrategic(strategicID, GameDataManager.Instance.strategicData.GetStrategicLevel(strategicID) + addLevel + 1);
                        if (CanUpgrade(targetDicStrategic, true))
                        {
                            addLevel++;
                        }
                        else
                        {
                            success = false;
                        }
                    }
                    else
                    {
                        addLevel = 1;
                    }
                    if (success)
                    {
                        mDicAddPoints[strategicID] = addLevel;
                        UpdateCell(strategicID);
                        // Entries whose prerequisite is this one are redrawn, since the new level
                        // may unlock them.
                        List<int> updateList = new List<int>();
                        foreach (rennotia.DicStrategic dicStrategic in LocalConfigManager.Instance.AllDicStrategic.DataItems)
                        {
                            if (dicStrategic.frontID == strategicID && !updateList.Contains(dicStrategic.strategicID))
                            {
                                updateList.Add(dicStrategic.strategicID);
                            }
                        }
                        foreach (int Id in updateList)
                        {
                            UpdateCell(Id);
                        }
                        UpdatePointAndOperate();
                        // The tooltip shows the config for the server level (at least 1), not the
                        // staged level.
                        rennotia.DicStrategic display = LocalConfigManager.Instance.GetDicStrategic(strategicID, Mathf.Max(GameDataManager.Instance.strategicData.GetStrategicLevel(strategicID), 1));

                        if (_currentTab.name == "Tab1")
                        {
                            strategicTooltip1.Display(display, go);
                        }
                        else {
                            strategicTooltip2.Display(display, go);
                        }
                    }
                }
            }
        }
        else if (go.name.Equals("BtnInfo"))
        {
            Vector3 info = RootInfo.Find("Content").localPosition;
            // Compares Content x with the anchors using a 5-unit tolerance. Between AnchorShow+5
            // and AnchorHide+5 the panel slides in; at AnchorShow within 5, or beyond
            // AnchorHide+5, it slides out.
            if (info.x > AnchorShow.localPosition.x + 5 && info.x <= AnchorHide.localPosition.x + 5)
            {
                ShowInfo(true);
            }
            else if (info.x >= AnchorShow.localPosition.x - 5)
            {
                ShowInfo(false);
            }
        }
        else if ("CloseBtn".Equals(go.name))
        {
        }
        // The base handler runs for every click after the branches above.
        base.OnClick(go);
    }

    private void ShowInfo(bool showUp = true)
    {
        MoveInfoToCenter(showUp);
    }

    private void MoveInfoToCenter(bool toCenter)
    {
        Vector3 distance = Vector3.zero;
        iTween.EaseType easetype = iTween.EaseType.easeOutExpo;
        Transform tr1 = RootInfo.Find("Content");
        if (toCenter)
        {
            distance = new Vector3(AnchorShow.localPosition.x, AnchorShow.localPosition.y, AnchorShow.localPosition.z);
        }
        else
        {
            distance = new Vector3(AnchorHide.localPosition.x, AnchorHide.localPosition.y, AnchorHide.localPosition.z);
        }
        // The move takes 0.5 s in local space, then calls OnInfoMoveEnd on this object.
        iTween.MoveTo(tr1.gameObject, iTween.Hash("position", distance, "islocal", true, "time", 0.5f, "easetype", easetype, "oncomplete", "OnInfoMoveEnd", "oncompletetarget", this.gameObject));
    }

    private void OnInfoMoveEnd()
    {
        Transform tr1 = RootInfo.Find("Content");
        Vector3 Show = AnchorShow.localPosition;
        Vector3 Hide = AnchorHide.localPosition;
        // Exact comparisons mean the button sprite changes only when the move ends exactly on an
        // anchor's x.
        if (tr1.localPosition.x == Show.x)
        {
            UIUtil.SetChildSpriteInSafe(RootInfo, "Content/BtnInfo", "button_shousuo");
        }
        else if (tr1.localPosition.x == Hide.x)
        {
            UIUtil.SetChildSpriteInSafe(RootInfo, "Content/BtnInfo", "button_zhankai");
        }
    }

    private void RefreshArrows()
    { 
       
    }


    private void ShowHeadNeedRank()
    {
        
        // Uses the same rank as the counter, half of the total points.
        int currentRank = StrategicData.GetStrategicTotalPoint((int)GameDataManager.Instance.playerData.playerRoleBase.campId, (int)GameDataManager.Instance.playerData.playerRankData.playerRankDegree.rankLevel) / 2;
        // Sorting ascending processes the headers from the lowest rank tier to the highest.
        _headDescList.Sort();

        string Lv = "Lv";
        // Russian uses its own level prefix; every other language uses "Lv".
        if (GameDefines.gameLanguage == ELanguage.Ru)
        {
            Lv = "Ур.";
        }
        if (_currentTab.name == "Tab1")
        {

            for (int i = 0; i < _headDescList.Count; i++)
            {
                rennotia.DicRank rankConfig = LocalConfigManager.Instance.GetDicRank((int)GameDataManager.Instance.playerData.playerRoleBase.campId, _headDescList[i]);
                // Each needRank needs a child named after that number containing JunxianLv<n>,
                // icon and wholeBg children.
                Transform trRank = RankDescContainer1.FindChild(_headDescList[i] + "");
                UILabel trlable = trRank.FindChild("JunxianLv" + _headDescList[i]).GetComponent<UILabel>();
                trlable.text = Lv + string.Format("{0} {1}", _headDescList[i], LocalConfigManager.Instance.GetWordByID(int.Parse(rankConfig.rankName)));
                // Tiers already reached get a white icon and an active background; the others get
                // a black icon.
                bool btemp = currentRank >= _headDescList[i];
                UITexture tex = trRank.FindChild("icon").GetComponent<UITexture>();
                string strIconPath = "Rank/" + rankConfig.icon;
                tex.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources(strIconPath);
                tex.color = btemp ? Color.white : Color.black;

                GameObject tempobj = trRank.FindChild("wholeBg").gameObject;
                tempobj.SetActive(btemp);
            }

        }
        else {
            // Same drawing as the Tab1 branch, but under RankDescContainer2.
            for (int i = 0; i < _headDescList.Count; i++)
            {
                rennotia.DicRank rankConfig = LocalConfigManager.Instance.GetDicRank((int)GameDataManager.Instance.playerData.playerRoleBase.campId, _headDescList[i]);
                Transform trRank = RankDescContainer2.FindChild(_headDescList[i] + "");
                UILabel trlable = trRank.FindChild("JunxianLv" + _headDescList[i]).GetComponent<UILabel>();
                trlable.text = Lv + string.Format("{0} {1}", _headDescList[i], LocalConfigManager.Instance.GetWordByID(int.Parse(rankConfig.rankName)));
                bool btemp = currentRank >= _headDescList[i];
                UITexture tex = trRank.FindChild("icon").GetComponent<UITexture>();
                string strIconPath = "Rank/" + rankConfig.icon;
                tex.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources(strIconPath);
                tex.color = btemp ? Color.white : Color.black;

                GameObject tempobj = trRank.FindChild("wholeBg").gameObject;
                tempobj.SetActive(btemp);
            }
        }
    }
    //判断战略面板是否还有战略点
    private bool IsHasPoint(){
        // Returns true as soon as any configured entry has a server or staged level above 0, and
        // false if none does.
        List<int> typeStrategic = new List<int>();
        foreach (rennotia.DicStrategic dicStrategic in LocalConfigManager.Instance.AllDicStrategic.DataItems)
        {
            if (!typeStrategic.Contains(dicStrategic.strategicID))
            {
                typeStrategic.Add(dicStrategic.strategicID);
            }
        }
        foreach (int typeID in typeStrategic)
        {
            int point = GetStrategicPoint(typeID);
            //判断是否大于
            if (point > 0)
            {
                return true;
            }
        }
        return false;
    }

    //LateUpdate is called every frame, if the Component is enabled.
    void LateUpdate()
    {
        // While a touch or the left mouse button is held, RefreshArrows runs every frame.
        if (Input.touchCount > 0 || Input.GetMouseButton(0) == true)
        {
            RefreshArrows();
        }
    }
}
