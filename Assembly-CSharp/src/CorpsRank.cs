/*
 * Fills a ranking grid with one item per faction from an all-factions response, numbering ranks
 * from list order starting at 1. Tapping an item switches to the search tab and shows that
 * faction's details there.
 */
using UnityEngine;
using rennotia;
using System.Collections.Generic;

public class CorpsRank : MonoBehaviour {

    public UIGrid grid;
    public GameObject itemPrefab;
    public UIToggle tab2;

    public void showRankDetail(Faction_Get_All_Faction_Res res, UIToggle tab)
    {
        HelpUtil.ClearChild(grid.transform);
        List<Faction> data = new List<Faction>();
        // Tab1 and Tab5 both read factionByCombat; any other tab name keeps the empty list, so the
        // grid is only cleared.
        if (tab.name == "Tab1")
        {
            data = res.factionByCombat;
        }
        else if (tab.name == "Tab5")
        {
            data = res.factionByCombat;
        }
        for (int i = 0; i < data.Count; i++)
        {
            GameObject mitem = Instantiate(itemPrefab) as GameObject;
            mitem.transform.parent = grid.transform;
            mitem.transform.localScale = Vector3.one;
            mitem.transform.localPosition = Vector3.zero;
            mitem.GetComponent<CorpsHonorItem>().setdata(i+1, data[i],tab.name);
            // The faction is stored on the listener and read back on click; tab2 is switched on
            // first, then its CorpsSearch shows the faction with fromSearch true and this object's
            // toggle as the tab its back button returns to.
            mitem.GetComponent<UIEventListener>().parameter = data[i];
            mitem.GetComponent<UIEventListener>().onClick = (p)=>
            {
                tab2.value = true;
                tab2.transform.GetComponent<CorpsSearch>().setToApplyPanel(mitem.GetComponent<UIEventListener>().parameter,true,this.transform.GetComponent<UIToggle>());
            };
        }
        grid.Reposition();
    }

    /// <summary>
    /// Orders factions descending: higher factionCombat first, ties broken by higher factionExp;
    /// e.g. combat 500 against 800 returns 300, placing the 800 faction first.
    /// </summary>
    int compareToSort(Faction item1, Faction item2)
    {
        if (item1.factionBase.factionCombat != item2.factionBase.factionCombat)
        {
            return item2.factionBase.factionCombat - item1.factionBase.factionCombat;
        }
        return item2.factionDegree.factionExp - item1.factionDegree.factionExp;
    }
}
