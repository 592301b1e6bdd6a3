using UnityEngine;

/// <summary>
/// The end-of-battle window of the boss war: its button returns to the boss war.
/// </summary>
public class GUIBossWarResult : GUIWindow
{
    protected override void OnClick(GameObject go)
    {
        if (go.name == "BtnBack" || go.name == "CloseBtn" || go.name == "BtnOK")
        {
            Hide();
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.BossWar);
        }
        else
        {
            base.OnClick(go);
        }
    }
}
