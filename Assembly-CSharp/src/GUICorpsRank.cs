/*
 * Corps ranking window with three tabs: combat ranking, search and score ranking. Each tab
 * toggle's onChange, and each named button in OnClick, sends a request through NetSender. On
 * errorCode 10000 the request rebuilds that tab's grid from prefab rows. Ranking and search rows
 * open GUIMyCorpsInfo for the faction stored in their UIEventListener parameter. Show picks the
 * opening tab from the ShowType passed as data.
 */
using rennotia;
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUICorpsRank : GUIWindow
{
    /// <summary>
    /// Values passed to Show as data to pick the opening tab.
    /// </summary>
    public enum ShowType
    {
        RankType = 1,
        SearchType = 2,
        None = 0,
    }

    #region 属性
    public UIToggle rankTab;
    public UIGrid Rankgrid;
    public GameObject RankitemPrefab;
    public UIInput rankText;

    public UIToggle searchTab;
    public UIGrid Searchgrid;
    public GameObject SearchitemPrefab;
    public UIInput searchText;
    public UIToggle scoreTab;
    public UIGrid scoregrid;
    public GameObject scoreitemPrefab;
    public UILabel rankLabel;
    /// <summary>
    /// //繁荣度 
    /// </summary>
    public UILabel scoreLabel;
    public Transform loadTureBg;
    #endregion

    #region 基本方法覆盖
    public override void Awake()
    {
        base.Awake();
        loadTureBg.GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("BGG1");

        // Handlers act only when a toggle turns on. The rank tab loads unfiltered, and the search
        // tab searches with the current search text.
        EventDelegate.Add(rankTab.onChange, delegate () { if (rankTab.value) showRankData(string.Empty); });
        EventDelegate.Add(searchTab.onChange, delegate () { if (searchTab.value) searchClick(null, false); });
        EventDelegate.Add(scoreTab.onChange, delegate () { if (scoreTab.value) scoreClick(null); });
    }


    public override void Show(System.Object data = null)
    {
        base.Show(data);
        // Players already in a faction don't get the search tab.
        if (CorpsData.Instance.GetPlayerFaction() != null)
        {
            this.searchTab.gameObject.SetActive(false);
        }
        // data must be a boxed ShowType; null throws on unboxing. Any value but RankType,
        // including None, selects the search tab.
        ShowType type = (ShowType)data;
        if (type == ShowType.RankType)
        {
            rankTab.value = true;
        }
        else
        {
            searchTab.value = true;
        }


    }

    /// <summary>
    /// 排行界面切换展示排行
    /// </summary>
    /// <param name="str"></param>
    private void showRankData(string str)
    {
        GUIRadar.Instance.Show();
        // The tab switch sends an empty name, while Btn_RankCorps sends the typed rankText;
        // isRandom is always false here.
        NetSender.Instance.faction_get_all_faction(str, false, (Packet p) =>
        {
            GUIRadar.Instance.Hide();
            Faction_Get_All_Faction_Res data = (Faction_Get_All_Faction_Res)p.data;
            if (data.errorCode == 10000)
            {
                showRankDetail(data);
            }
        });
    }

    private void scoreClick(GameObject go)
    {
        // The request sends -1 when the player has no faction.
        int factionid = -1;
        if (CorpsData.Instance.GetPlayerFaction() != null)
        {
            factionid = CorpsData.Instance.GetPlayerFaction().factionId;
        }
        GUIRadar.Instance.Show();
        NetSender.Instance.Ranking_Faction_Score(factionid, (Packet pd) =>
        {
            Ranking_Faction_Score_Res res = pd.data as Ranking_Faction_Score_Res;
            GUIRadar.Instance.Hide();
            if (res.errorCode == 10000)
            {
                // A rankNum of -1 shows the localized "none yet" text instead of a number.
                rankLabel.text = res.rankNum == -1? LocalConfigManager.Instance.GetScriptWordByID(80001083, "暂无"): res.rankNum + string.Empty;
                scoreLabel.text = res.value + string.Empty;
                // Old rows are cleared before the player rows are rebuilt.
                HelpUtil.ClearChild(scoregrid.transform);
                foreach (Ranking_Value data in res.player)
                {
                    GameObject cell = (GameObject)Instantiate(scoreitemPrefab) as GameObject;
                    cell.transform.parent = scoregrid.transform;
                    cell.transform.localScale = new Vector3(1, 1, 1);
                    cell.transform.localPosition = new Vector3(0, 0, 0);
                    cell.GetComponent<CorpsScoreRankItem>().IniteData(data);
                    cell.GetComponent<UIEventListener>().parameter = data;
                }
                scoregrid.Reposition();
            }
        });
    }

    /// <summary>
    /// 搜索界面判定搜索
    /// </summary>
    /// <param name="go"></param>
    private void searchClick(GameObject go,bool isRandom)
    {
        GUIRadar.Instance.Show();
        // The isRandom argument is overwritten: an empty search box asks for random factions, and
        // any text asks for a name search.
        if (searchText.value == string.Empty)
        {
            isRandom = true;
        }else
        {
            isRandom = false; 
        } 

        GetAllCorps(searchText.value, isRandom);
    }


    /// <summary>
    /// 发送搜索请求
    /// </summary>
    /// <param name="fname"></param>
    private void GetAllCorps(string  fname,bool isRandom)
    {
        GUIRadar.Instance.Show();
        NetSender.Instance.faction_get_all_faction(fname, isRandom, (Packet p) =>
        {
            Faction_Get_All_Faction_Res data = (Faction_Get_All_Faction_Res)p.data;
            GUIRadar.Instance.Hide();
            if (data.errorCode == 10000)
            {
                showSearchDetail(data);
            }
        });
    }
    #endregion
    #region 功能性方法区域

    public void showSearchDetail(Faction_Get_All_Faction_Res res)
    {
        //res.factionByCombat 战斗力排行 
        HelpUtil.ClearChild(Searchgrid.transform);
        // Every faction in factionByCombat becomes a row in the order received, with no row cap.
        foreach (Faction faction in res.factionByCombat)
        {
            GameObject mitem = (GameObject)Instantiate(SearchitemPrefab) as GameObject;
            mitem.transform.parent = Searchgrid.transform;
            mitem.transform.localScale = new Vector3(1, 1, 1);
            mitem.transform.localPosition = new Vector3(0, 0, 0);
            mitem.GetComponent<CorpsSearchItem>().setdata(faction);
            mitem.GetComponent<UIEventListener>().parameter = faction;
            // mitem is declared inside the loop, so each click delegate reads its own row's
            // faction.
            mitem.GetComponent<UIEventListener>().onClick = delegate (GameObject p) { GUIManager.Instance.ShowWindowAsync<GUIMyCorpsInfo>(mitem.GetComponent<UIEventListener>().parameter); };
        }
        Searchgrid.Reposition();
    }

    public void showRankDetail(Faction_Get_All_Faction_Res res)
    {
        // Returns without drawing if the grid reference is gone.
        if (Rankgrid == null || Rankgrid.transform == null)
        {
            return;
        }
        HelpUtil.ClearChild(Rankgrid.transform);
        List<Faction> list = new List<Faction>();
        list = res.factionByCombat;
        for (int i = 0; i < list.Count; i++)
        {
            // At most 20 rows; the rank numbers given to setdata are 1-based.
            if ( i == 20 ) break;
            GameObject mitem = (GameObject)Instantiate(RankitemPrefab) as GameObject;
            mitem.transform.parent = Rankgrid.transform;
            mitem.transform.localScale = new Vector3(1, 1, 1);
            mitem.transform.localPosition = new Vector3(0, 0, 0); 
            mitem.GetComponent<CorpsHonorItem>().setdata(i + 1, list[i] , "Tab1");
            mitem.GetComponent<UIEventListener>().parameter = list[i];
            mitem.GetComponent<UIEventListener>().onClick = delegate (GameObject p) { GUIManager.Instance.ShowWindowAsync<GUIMyCorpsInfo>(mitem.GetComponent<UIEventListener>().parameter ); }; 
        }
        Rankgrid.Reposition();
    }


    /// <summary>
    /// Orders factions by descending factionCombat, and by descending factionExp when combat is
    /// equal; returns 0 when both match.
    /// </summary>
    private int compareToSort(Faction item1, Faction item2)      //实现排序
    {
        if (item1.factionBase.factionCombat != item2.factionBase.factionCombat)
        {
            return item2.factionBase.factionCombat - item1.factionBase.factionCombat; //战斗力大的放在前面
        }
        else
        {
            return item2.factionDegree.factionExp - item1.factionDegree.factionExp;//其次繁荣度大的放在前面
        }
    }

    protected override void OnClick(GameObject go)
    {
        // Buttons are matched by name, and base.OnClick runs for every click.
        if (go.name.Equals("BackBtnClick"))
        {
            GUIManager.Instance.ShowWindowAsync<GUIMyCorpsInfo>(CorpsData.Instance.GetPlayerFaction(), (gui) =>
            {
                Hide();
            });
        }
        else if (go.name.Equals("Btn_RankCorps"))  //查询界面发送搜索
        {
            showRankData(rankText.value);
        }
        else if (go.name.Equals("Btn_SearchCorps"))  //查询界面发送搜索
        {
            searchClick(go,true);
        }
        else if (go.name.Equals("Btn_scoreRank"))
        {
            scoreClick(go);
        }
        base.OnClick(go);
    }
    public override void Hide()
    {
        base.Hide();

    }
    #endregion
}
