using UnityEngine;

/// <summary>
/// The end-of-battle window: win or loss as BattleData.battleResult holds it; its button
/// returns to the base.
/// </summary>
public class GUIBattleResult : GUIWindow
{
    public GameObject rootWin;
    public GameObject rootFailed;
    public UILabel labelTitle;

    public override void Show(object data = null)
    {
        base.Show(data);
        bool isWin = BattleData.Instance.battleResult == BattleData.EBattleResult.Success;
        if (rootWin != null) rootWin.SetActive(isWin);
        if (rootFailed != null) rootFailed.SetActive(!isWin);
        if (labelTitle != null)
        {
            labelTitle.text = isWin ? LocalConfigManager.Instance.GetScriptWordByID(80000146, "胜利") : LocalConfigManager.Instance.GetScriptWordByID(80000147, "失败");
        }
    }

    protected override void OnClick(GameObject go)
    {
        if (go.name == "BtnBack" || go.name == "CloseBtn" || go.name == "BtnOK")
        {
            Hide();
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
        }
        else
        {
            base.OnClick(go);
        }
    }
}
