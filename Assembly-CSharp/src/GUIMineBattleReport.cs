/*
 * Shows a list of mine battle reports in a recycling NGUI scroll list, with summed resources and
 * two buttons in a bottom panel. Show takes the report list, builds at most six row objects for
 * the UIWrapContent, then fills the bottom labels. The wrap content calls OnInitializeItem
 * whenever a row is bound to an index, and that method reads the shared list field. If
 * GameDataManager has no instance, Awake skips base setup and shows fifteen generated reports.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIMineBattleReport : GUIWindow
{
    private bool debug=false;
    private List<ResourceMineData.BattleReportData> list;

    static Dictionary<string , int> anchor0;
    static UIEventListener.VoidDelegate onClick0=null;
    
	static Dictionary<string, int> col;
	static Dictionary<string, int> row;
    
    private void Awake()
    {
        // With no GameDataManager instance, base.Awake never runs, so Show also skips base.Show
        // for this mode.
        debug = GameDataManager.Instance == null;
        if (debug)
        {
            list = new List<ResourceMineData.BattleReportData>();
            for(int i=0;i<15;i++)
                list.Add(new ResourceMineData.BattleReportData(){roleID=11111,roleName=""+i,avatar="",grade=2142314,level=99,success=true,time="2011-09-10"});
            Show(list);
        }
        else
            base.Awake();
    }
	/// <summary>
	/// Null data returns without building anything. Otherwise data must be a List of
	/// BattleReportData, since list.Count is read right after the cast.
	/// </summary>
	public override void Show(object data=null)
    {
        if (!debug)
            base.Show(data);
        if (data == null)
            return;
	    list = data as List<ResourceMineData.BattleReportData>;
        InitMiddleList(list.Count);
        InitBottom();

    }

    /// <summary>
    /// Each access walks the whole list again, so InitBottom costs one pass per resource label.
    /// </summary>
    private int TotalStone
    {
        get 
        {
            int v = 0;;
            foreach (ResourceMineData.BattleReportData item in list)
            {
                v += item.stone;
            }
            return v;
        }
    }
    private int TotalOil
    {
        get
        {
            int v = 0; ;
            foreach (ResourceMineData.BattleReportData item in list)
            {
                v += item.oil;
            }
            return v;
        }
    }
    private int TotalIron
    {
        get
        {
            int v = 0; ;
            foreach (ResourceMineData.BattleReportData item in list)
            {
                v += item.iron;
            }
            return v;
        }
    }
    private int TotalGold
    {
        get
        {
            int v = 0; ;
            foreach (ResourceMineData.BattleReportData item in list)
            {
                v += item.gold;
            }
            return v;
        }
    }
    /// <summary>
    /// Expects a "Bottom" child holding labels named LabelStone, LabelIron, LabelOil and LabelGold,
    /// plus "Btn" and "BtnClose" objects with UIEventListener components.
    /// </summary>
    private void InitBottom()
    {
        Transform bottom= transform.FindChild("Bottom");
        UILabel[] lables = bottom.GetComponentsInChildren<UILabel>();
        foreach (UILabel item in lables)
        {
            switch (item.name)
            {
                case "LabelStone":
                    item.text = TotalStone + "";
                    break;
                case "LabelIron":
                    item.text = TotalIron +"";
                    break;
                case "LabelOil":
                    item.text =TotalOil+"";
                    break;
                case "LabelGold":
                    item.text =TotalGold+"";
                    break;
            }
        }
        
        UIEventListener btn = bottom.FindChild("Btn").GetComponent<UIEventListener>();
        // Assigning with = replaces any earlier handler, so calling Show again does not stack
        // clicks.
        btn.onClick = delegate(GameObject go)
        {
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Mine,true);
        };
        UIEventListener btnclose = bottom.FindChild("BtnClose").GetComponent<UIEventListener>();
        btnclose.onClick = delegate(GameObject go)
        {
            Hide();
        };
    }
    private void InitMiddleList(int count)
    {
        UIScrollView scrollview = GetComponentInChildren<UIScrollView>();
        UIGrid grid = GetComponentInChildren<UIGrid>();
        GameObject itemTemp = scrollview.transform.FindChild("Item").gameObject;
        UIWrapContent wrap = GetComponentInChildren<UIWrapContent>();
        wrap.onInitializeItem = this.OnInitializeItem;
        wrap.maxIndex = 0;
        // Indices run from 0 down to 1 - count. For 15 reports minIndex is -14, and
        // OnInitializeItem turns realIndex -14 into list[14].
        wrap.minIndex = 1 - count;
        // Old rows are cleared before the hidden template is copied, so a repeated Show starts
        // from an empty grid.
        HelpUtil.ClearChild(grid.transform);
        itemTemp.gameObject.SetActive(false);
        // Only up to six rows exist; the wrap content reuses them as the list scrolls. With zero
        // reports no row is made.
        count = count < 6 ? count : 6;
        for (int i = 0; i < count; i++)
        {
            GameObject go = Instantiate(itemTemp) as GameObject;
            go.transform.parent=grid.transform;
            go.transform.localScale=Vector3.one;
            go.transform.localPosition=Vector3.zero;
            go.gameObject.SetActive(true);
        }
        grid.Reposition();
        scrollview.ResetPosition();

        // Runs after the grid and scroll view are reset so the wrap content lays out the new rows
        // from the start position.
        wrap.SortBasedOnScrollMovement();
            
    }

    /// <summary>
    /// Rebinds a recycled row. Labels and sprites are matched by object name, and inactive children
    /// are included.
    /// </summary>
    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        // realIndex is zero or negative because maxIndex is 0, so its absolute value is the list
        // position.
        realIndex = Mathf.Abs(realIndex);
        go.name = realIndex + "";
        
        ResourceMineData.BattleReportData data = list[realIndex];
        var lables = go.GetComponentsInChildren<UILabel>(true);
        foreach (UILabel lab in lables)
        {
            switch(lab.name)
            {
                case "LabelSuccess":
                    // Text comes from the localization table by ID, using the given Chinese text
                    // as fallback; success is green and failure red.
                    lab.text = data.success ? LocalConfigManager.Instance.GetScriptWordByID(80001274, "防守成功") : LocalConfigManager.Instance.GetScriptWordByID(80001275,"防守失败");
                    lab.color = data.success ? new Color32(0, 255, 0, 255) : new Color32(255, 0, 0, 255);
                    break;
                case "LabelLevel":
                    lab.text = data.level+"";
                    break;
                case "LabelName":
                    lab.text = data.roleName;
                    break;
                case "LabelValue":
                    lab.text = LocalConfigManager.Instance.GetScriptWordByID(80000586, "战力") + data.grade;
                    break;
                case "LabelTime":
                    lab.text = data.time;
                    break;

            }
        }
        var sprites = go.GetComponentsInChildren<UISprite>(true);
        foreach (UISprite item in sprites)
        {
            switch (item.name)
            {
                case "Avatar":
                    item.spriteName = data.avatar;
                    break;
            }
        }
        
         GUIRightClickMenu.Menudata menuData;
         menuData = new GUIRightClickMenu.Menudata();
         menuData.roleName = data.roleName;
         menuData.roleId = data.roleID;
         menuData.clickPos = go.transform.position;
         UIEventListener item1 = go.GetComponent<UIEventListener>();
         // The menu data rides on the listener's parameter and is read back on click, so a reused
         // row opens the menu for whichever report it shows now.
         item1.parameter = menuData;
         item1.onClick = delegate(GameObject obj)
         {
             GUIRightClickMenu.Menudata data1 = (GUIRightClickMenu.Menudata)item1.parameter;
             // No menu opens for an empty role name or for the local player's own name.
             if (!string.IsNullOrEmpty(data1.roleName)  && data1.roleName != PlayerData.Instance.playerRoleBase.name)
                 GUIManager.Instance.ShowWindowAsync<GUIRightClickMenu>(data1,null);
             
         };
    }
    public override void Hide()
    {
        base.Hide();
        // Task control is told after every hide, including the close button.
        GameStartTaskControl.Instance.NotifyTaskExcute(null);
    }
}
