/*
 * Sub-panel where the player picks one of three army groups for the current wave. Show writes the
 * header, builds one enemy entry per item from GetEnemyList, and fills the Army1 to Army3 slots
 * from GetArmyGroupList(1), (2) and (3). Each slot's Select_button is wired to OnClick, which
 * stores the chosen group in selectedArmyGroup and sends RequestSelect with the current wave.
 * Clicking a unit icon opens a detail view on the parent window through mRoot.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class GUIDefendeSelectArmy : GUIWinContent
{
    public UILabel labelText;
    public UILabel labelEnemy;
    public UILabel labelLevel;
    public UIGrid gridEnemys;
    public GameObject prefabItem;
    public Transform Army1;
    public Transform Army2;
    public Transform Army3;
    public GameObject button;
    private GUIBloodDefender mRoot;

    public override void Init(GUIWindow gui)
    {
        base.Init(gui);
        mRoot = (GUIBloodDefender)gui;
        // The enemy grid starts empty so leftover editor children are not shown.
        gridEnemys.transform.ClearChild();
    }

    #region 子窗口接口
    public override void Show()
    {
        base.Show();
        // An index up to 3 shows a counter, for example index 2 gives "(2/3)"; above 3 the plain
        // title is used.
        if (BloodDefenderData.Instance.selectAbleInfo.index <= 3)
        {
            labelText.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000976, "选择兵种({0}/3)"), BloodDefenderData.Instance.selectAbleInfo.index);
        }
        else
        {
            labelText.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000404, "选择兵种"));
        }
        labelEnemy.text = LocalConfigManager.Instance.GetScriptWordByID(80000405, "敌方部队");
        // The default texts wrap the wave number in NGUI colour tags [FFFF00] and [-], so it shows
        // in yellow.
        labelLevel.text = LocalConfigManager.Instance.GetScriptWordByID(80000903, "第[FFFF00]") + BloodDefenderData.Instance.iCurrentWave + LocalConfigManager.Instance.GetScriptWordByID(80000977, "[-]波");
        HelpUtil.ClearChild(gridEnemys.transform);
        var copyList = BloodDefenderData.Instance.GetEnemyList();
        for (int i = 0; i < copyList.Count; i++)
        {
            var data = copyList[i];
            GameObject obj = NGUITools.AddChild(gridEnemys.gameObject, prefabItem);
            obj.name = "Enemy";
            ItemDicNPCBattleUnit unitItem = obj.GetComponent<ItemDicNPCBattleUnit>();
            unitItem.Init(mRoot, data.dicData, data.resData.num);
            // Enemy icons route clicks to OnNPCUnitClick, a separate path from the player's own
            // units.
            unitItem.onUnitClick = OnNPCUnitClick;
        }
        gridEnemys.Reposition();
        gridEnemys.GetComponentInParent<UIScrollView>().ResetPosition();

        var group1 = BloodDefenderData.Instance.GetArmyGroupList(1);
        SetUpUnitGroup(Army1.gameObject, group1);
        var group2 = BloodDefenderData.Instance.GetArmyGroupList(2);
        SetUpUnitGroup(Army2.gameObject, group2);
        var group3 = BloodDefenderData.Instance.GetArmyGroupList(3);
        SetUpUnitGroup(Army3.gameObject, group3);
    }

    public override void Hide()
    {
        gridEnemys.transform.ClearChild();
        base.Hide();
    }

    public override void OnClick(GameObject go)
    {
        bool isOk = false;
        // One handler serves all three buttons; the group is told apart by which army transform is
        // the button's parent.
        if (go.name == "Select_button" && go.transform.parent == Army1.transform)
        {
            isOk = true;
            BloodDefenderData.Instance.selectedArmyGroup = 1;
        }
        else if (go.name == "Select_button" && go.transform.parent == Army2.transform)
        {
            isOk = true;
            BloodDefenderData.Instance.selectedArmyGroup = 2;
        }
        else if (go.name == "Select_button" && go.transform.parent == Army3.transform)
        {
            isOk = true;
            BloodDefenderData.Instance.selectedArmyGroup = 3;
        }
        // Clicks on anything other than a Select_button send no request.
        if (isOk)
        {
            BloodDefenderData.Instance.RequestSelect(BloodDefenderData.Instance.iCurrentWave, BloodDefenderData.Instance.selectedArmyGroup);
        }
    }
    #endregion

    /// <summary>
    /// Expects children named Icon_1, Icon_2 and Select_button, and a list with at least two
    /// entries; a missing child or a shorter list throws.
    /// </summary>
    public void SetUpUnitGroup(GameObject gameobj, List<BloodDefenderData.DicUnitData> dicbs)
    {
        ItemDicBattleUnit lUnit1 = gameobj.transform.Find("Icon_1").gameObject.GetComponent<ItemDicBattleUnit>();
        lUnit1.Init(mRoot, dicbs[0].dicData, dicbs[0].resData.num);
        lUnit1.onUnitClick = OnItemClick;
        // Clears any UIEventListener click handler on the icon, leaving onUnitClick as the click
        // path.
        UIEventListener.Get(lUnit1.gameObject).onClick = null;

        ItemDicBattleUnit lUnit2 = gameobj.transform.Find("Icon_2").gameObject.GetComponent<ItemDicBattleUnit>();
        lUnit2.Init(mRoot, dicbs[1].dicData, dicbs[1].resData.num);
        lUnit2.onUnitClick = OnItemClick;
        UIEventListener.Get(lUnit2.gameObject).onClick = null;

        // Assigns rather than adds, so repeated Shows do not stack handlers.
        UIEventListener.Get(gameobj.transform.Find("Select_button").gameObject).onClick = OnClick;
    }

    private void OnItemClick(ItemDicBattleUnit item)
    {
        // The detail popup is placed at the icon's world position.
        mRoot.ShowDicBattleUnit(item.dicData, item.transform.position);
    }

    private void OnNPCUnitClick(ItemDicNPCBattleUnit item)
    {
        mRoot.ShowDicNPCBattleUnit(item.dicData, item.transform.position);
    }
}
