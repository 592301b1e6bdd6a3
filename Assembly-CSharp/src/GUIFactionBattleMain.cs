using UnityEngine;

/// <summary>
/// The faction (corps) battle screen shown while the battle scene is in its Init state: the
/// city's fight, collect and invest panels, one shown at a time.
/// </summary>
public class GUIFactionBattleMain : GUIWindow
{
    public FactionBattleFightPanel fightPanel;
    public FactionBattleCollectPanel collectPanel;
    public FactionBattleInvestPanel investPanel;

    public override void Show(object data = null)
    {
        base.Show(data);
        ShowPanel(fightPanel);
        ObserverManager.Instance.Register(ObserverManager.EType.FactionBattleShowInvestPanel, OnShowInvestPanel);
    }

    public override void Hide()
    {
        ObserverManager.Instance.UnRegister(ObserverManager.EType.FactionBattleShowInvestPanel, OnShowInvestPanel);
        base.Hide();
    }

    private void OnShowInvestPanel(params object[] data)
    {
        ShowPanel(investPanel);
    }

    private void ShowPanel(FactionBattleSubPanel panel)
    {
        foreach (FactionBattleSubPanel p in new FactionBattleSubPanel[] { fightPanel, collectPanel, investPanel })
        {
            if (p == null) continue;
            if (p == panel) p.Show(); else p.Hide();
        }
    }

    protected override void OnClick(GameObject go)
    {
        if (go.name == "BtnFight") ShowPanel(fightPanel);
        else if (go.name == "BtnCollect") ShowPanel(collectPanel);
        else if (go.name == "BtnInvest") ShowPanel(investPanel);
        else base.OnClick(go);
    }
}
