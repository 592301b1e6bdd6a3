using UnityEngine;

/// <summary>
/// The blood-defender (tower defence) window. It hosts the pages of the event: Home (enter),
/// Rewards (open boxes), SelectArmy (pick a unit group) and ViewArmy (the army and towers), and
/// switches to the page that BloodDefenderData.currHomeTab names each time the data notifies. The
/// army's view asks for the towers as it opens, and its start button starts the wave's battle.
/// </summary>
public class GUIBloodDefender : GUIWindow
{
    public enum Tab
    {
        Home,
        Rewards,
        SelectArmy,
        ViewArmy
    }

    public GUIDefendeHome pageHome;
    public GUIDefendeRewards pageRewards;
    public GUIDefendeSelectArmy pageSelectArmy;
    public GUIDefendeTowers pageViewArmy;
    public GUIDefendeRate pageRate;

    private Tab currTab = Tab.Home;

    public Tab CurrTab
    {
        get { return currTab; }
    }

    public override void Show(object data = null)
    {
        base.Show(data);
        foreach (GUIWinContent page in Pages())
        {
            page.Init(this);
        }
        ObserverManager.Instance.Register(ObserverManager.EType.BloodDefendeNotify, OnDataNotify);
        Tab2(BloodDefenderData.Instance.currHomeTab);
        if (BloodDefenderData.Instance.freeState == null)
        {
            BloodDefenderData.Instance.RequstFreeState();
        }
    }

    public override void Hide()
    {
        ObserverManager.Instance.UnRegister(ObserverManager.EType.BloodDefendeNotify, OnDataNotify);
        base.Hide();
    }

    private void OnDataNotify(params object[] data)
    {
        Tab2(BloodDefenderData.Instance.currHomeTab);
    }

    /// <summary>
    /// Shows one page and hides the others; the rate page goes with the army view.
    /// </summary>
    public void Tab2(Tab tab)
    {
        // The army's view shows the towers: their state is asked for as the view opens.
        if (tab == Tab.ViewArmy && currTab != Tab.ViewArmy)
        {
            BloodDefenderData.Instance.RequestCanonList();
        }
        currTab = tab;
        ShowPage(pageHome, tab == Tab.Home);
        ShowPage(pageRewards, tab == Tab.Rewards);
        ShowPage(pageSelectArmy, tab == Tab.SelectArmy);
        ShowPage(pageViewArmy, tab == Tab.ViewArmy);
        ShowPage(pageRate, tab == Tab.ViewArmy);
    }

    private void ShowPage(GUIWinContent page, bool show)
    {
        if (page == null)
        {
            return;
        }
        if (show)
        {
            page.Show();
        }
        else
        {
            page.Hide();
        }
    }

    private GUIWinContent[] Pages()
    {
        return System.Array.FindAll(new GUIWinContent[] { pageHome, pageRewards, pageSelectArmy, pageViewArmy, pageRate }, p => p != null);
    }

    /// <summary>
    /// Shows the tip of one of the player's units next to the clicked icon.
    /// </summary>
    public void ShowDicBattleUnit(rennotia.DicBattleUnit unit, Vector3 worldPos)
    {
        GUIManager.Instance.ShowWindowAsync<GUIBattleUnitTip>(null, (gui) =>
        {
            gui.ShowDicBattleUnit(unit);
            gui.SetLocalPosition(gui.transform.InverseTransformVector(worldPos));
        });
    }

    /// <summary>
    /// Shows the tip of an enemy unit or tower next to the clicked icon.
    /// </summary>
    public void ShowDicNPCBattleUnit(rennotia.DicNPCBattleUnit unit, Vector3 worldPos)
    {
        GUIManager.Instance.ShowWindowAsync<GUIBattleUnitTip>(null, (gui) =>
        {
            gui.ShowDicNPCBattleUnit(unit);
            gui.SetLocalPosition(gui.transform.InverseTransformVector(worldPos));
        });
    }

    protected override void OnClick(GameObject go)
    {
        foreach (GUIWinContent page in Pages())
        {
            if (page.gameObject.activeSelf)
            {
                page.OnClick(go);
            }
        }
        if (go.name == "CloseBtn" || go.name == "BackBtn")
        {
            BloodDefenderData.Instance.BackBtn();
        }
        else if (go.name == "BtnStartBattle" && currTab == Tab.ViewArmy)
        {
            BloodDefenderData.Instance.BeginBattle();
        }
        else
        {
            base.OnClick(go);
        }
    }
}
