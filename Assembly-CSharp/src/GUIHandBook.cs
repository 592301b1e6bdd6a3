/*
 * Builds the unit catalogue as one tab per army type: Soldier, Armor or Cannon. CreateTab clears
 * the table and asks the config for rows 1, 2, 3 and so on of the chosen type. CreateItemUnitRow
 * turns each row into a row prefab holding one item per resolvable unit, and records a
 * UnitSixAngleData for each in listSixData. Clicking a unit opens GUIHandBookSixAngle with the
 * matching entry. While the window is shown, depot changes refresh elite unit items.
 */
using System.Collections;
using System.Collections.Generic;
using BRAVIREN;
using rennotia;
using UnityEngine;

public class GUIHandBook : GUIWindow
{
	//----------------------UI组件-----------------------
	public GameObject itemPrefab;
    public GameObject itemPrefabRow;
	
	public Transform RootTab;
	public UILabel buildName;
	public UITable uiTable;
    public UIScrollView uiScrollview;

	//----------------------数据-----------------------
	static Dictionary<string, int> bld;
	private ArmyData.EType curType = ArmyData.EType.Soldier;


	//----------------------函数-----------------------
    List<GUIHandBookSixAngle.UnitSixAngleData> listSixData = new List<GUIHandBookSixAngle.UnitSixAngleData>();
    protected override void OnClick(GameObject go)
	{
		// A click under RootTab whose name matches none of the three toggles falls back to
		// Soldier.
		if (go.transform.IsChildOf(RootTab))
		{
			ArmyData.EType eType = ArmyData.EType.Soldier;
			switch (go.name)
			{
			case "Toggle_1":
				eType = ArmyData.EType.Soldier;
				break;
			case "Toggle_2":
				eType = ArmyData.EType.Armor;
				break;
			case "Toggle_3":
				eType = ArmyData.EType.Cannon;
				break;
			}
			CreateTab(eType);
		}
		else if ("BtnBack".Equals(go.name))
		{
			Hide();
		}
		base.OnClick(go);
	}

    public override void Show(object data)
	{
		base.Show(data);
		buildName.text = LocalConfigManager.Instance.GetScriptWordByID(80000768, "图鉴");
        CreateTab(ArmyData.EType.Soldier);
        // Kept paired with the unregister in Hide, so depot updates only reach an open window.
        RegisterNotify(true);
    }
    public override void Hide()
    {
        RegisterNotify(false);
        base.Hide();
    }
    void RegisterNotify(bool p)
    {
        if (p)
        {
            ObserverManager.Instance.Register(ObserverManager.EType.OnDepotOwnRes, OnDepotUpdate);
        }
        else
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.OnDepotOwnRes, OnDepotUpdate);
        }
    }
    //仓库改变了。，重新计算 精英数量
    void OnDepotUpdate(object o)
    {
        // Only elite units have depot-dependent data, so only their items are refreshed and sent
        // UpdateUI.
        ItemBattleUnitList[] tempList = uiTable.GetComponentsInChildren<ItemBattleUnitList>();
        foreach (ItemBattleUnitList item in tempList)
        {
            if (item.UnitData.IsElite())
            {
                item.UnitData.BattleUnitElite.RefreshDepotItem();
                UICamera.Notify(item.gameObject, "UpdateUI", null);
            }
        }
    }
    void CreateTab(ArmyData.EType type)
	{
        curType = type;
        listSixData.Clear();
        Transform grid = uiTable.transform;
        HelpUtil.ClearChild(grid);

		// The first row with no entries ends the tab, and at most 99 rows are read.
		for (int row = 1; row < 100; row++)
		{
            List<DicPokedex> rowlist = LocalConfigManager.Instance.GetDicPokedex4Order(row, (int)type);
            if (rowlist == null || rowlist.Count < 1)
                break;

            CreateItemUnitRow(rowlist);//创建一行。不要分散到多个ITEM里。
		}

        uiTable.Reposition();
        uiTable.repositionNow = true;
        uiScrollview.ResetPosition();
    }
    /// <summary>
    /// Does the same build as CreateTab spread over frames: it waits one frame after clearing the
    /// old children and another after each row.
    /// </summary>
    IEnumerator CreateTabCoroutine(ArmyData.EType type)
    {
        curType = type;
        listSixData.Clear();
        Transform grid = uiTable.transform;
        HelpUtil.ClearChild(grid);
        yield return new WaitForEndOfFrame();//这一帧 可能还没有被删除。所以等一下。
        for (int row = 1; row < 100; row++)
        {
            List<DicPokedex> rowlist = LocalConfigManager.Instance.GetDicPokedex4Order(row, (int)type);
            if (rowlist == null || rowlist.Count < 1)
                break;
            
            CreateItemUnitRow(rowlist);//创建一行。不要分散到多个ITEM里。
            yield return new WaitForEndOfFrame();
        }

        uiTable.Reposition();
        uiScrollview.ResetPosition();
    }

    void CreateItemUnitRow(List<DicPokedex> list)
    {
        GameObject rowItem = NGUITools.AddChild(uiTable.gameObject, itemPrefabRow);        
        rowItem.name = "ItemUnitRow";
        UIUtil.SetChildTextInSafe(rowItem.transform, "LabelName", GetRowName((int)curType, list[0].Order));
        UIGrid rowGrid = rowItem.GetComponentInChildren<UIGrid>();
        int index = 1;
        foreach (DicPokedex item in list)
        {
            // Unit data comes from the unlocked list, then the locked list, then the unit config,
            // and only the first source counts as unlocked. Entries with no config are skipped,
            // but index still advances so it keeps matching list positions.
            ArmyData.BattleUnitEncapsulationData data = ArmyData.Instance.GetUnlockedBattleUnitByID(item.battleUnitID);//获取已解锁的兵种
            bool unlockFlag = true;
            if (data == null)
            {
                data = ArmyData.Instance.GetLockedBattleUnitByID(item.battleUnitID);//获取未解锁的兵种信息
                unlockFlag = false;
            }
            if (data == null)
            {
                DicBattleUnit dic = LocalConfigManager.Instance.getDicBattleUnit(item.battleUnitID);//获取兵种信息
                if (dic == null)
                {
                    index++;
                    continue;
                }
                data = new ArmyData.BattleUnitEncapsulationData(dic);
                
                unlockFlag = false;
            }
            // Elite units that are not unlocked get their depot item data refreshed before the
            // item is initialised.
            if(data.IsElite() && !unlockFlag)
            {
                data.BattleUnitElite.RefreshDepotItem();
            }

            GUIHandBookSixAngle.UnitSixAngleData uSixData = new GUIHandBookSixAngle.UnitSixAngleData();
            uSixData.unitData = data;
            uSixData.SixAngleItem = item;
            listSixData.Add(uSixData);

            GameObject go = NGUITools.AddChild(rowGrid.gameObject, itemPrefab);
            go.name = "ItemUnit" + item.Position;
            ItemUnitLocker iPark = go.GetComponent<ItemUnitLocker>();          
            iPark.Init(data, unlockFlag, HandleOnUnitClick);
            // The bg_xiaoguo child shows only for unlocked units below class level 4.
            UIUtil.ActiveChildInSafe(go.transform, "bg_xiaoguo", unlockFlag && data.classLevel < 4);
            
            // index counts positions from 1, so only the last entry hides its arrow to the next
            // unit. With three entries, items 1 and 2 keep it and item 3 hides it.
            if (index >= list.Count)
            {
                //隐藏箭头
                UIUtil.ActiveChildInSafe(iPark.transform, "SpriteNext", false);
                break;
            }
            index++;
        }

        // More than four units make the row background two cells tall plus 30; with cellHeight 100
        // that is 230.
        if (rowGrid.transform.childCount > 4)
        {
            UISprite itemBG = rowItem.GetComponent<UISprite>();
            itemBG.height = (int)(rowGrid.cellHeight * 2 + 30f);
        }

        rowGrid.Reposition();
    }

    public void HandleOnUnitClick(ItemBattleUnitList item)
    {
        //此页面只能显示部分信息
        GUIManager.Instance.ShowWindowAsync<GUIHandBookSixAngle>(null, delegate(GUIHandBookSixAngle gui)
        {
            // The first entry whose unit ID matches the clicked item fills the detail window; with
            // no match the window opens without UpdateUI.
            foreach (var x in listSixData)
            {
                if (x.SixAngleItem.battleUnitID == item.UnitData.battleUnitId)
                {

                    gui.UpdateUI(x);
                    break;
                }
            }
        });
    }

	bool MatchFilter(DicBattleUnit dic)
	{
        return (dic.type == (int)curType);
	}

	bool MatchFilter(int dic)
	{
        return (dic == (int)curType);
	}

	void Error(string msg)
	{
		GUITips.ShowError(msg);
	}


    /// <summary>
    /// The word ID is 31111000 plus the row, plus 5 when type exceeds 1 and 6 more when it exceeds
    /// 2. Type 3 row 2 gives 31111013, and type 1 row 1 gives 31111001.
    /// </summary>
    string GetRowName(int type, int row)
    {
        int id = 31111000;
        if (type > 1)
            id += 5;
        if (type > 2)
            id += 6;
        int wordId =  id +  row;
        return LocalConfigManager.Instance.GetWordByID(wordId);
    }
}
