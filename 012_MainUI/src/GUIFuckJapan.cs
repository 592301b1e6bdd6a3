using UnityEngine;

/// <summary>
/// The entry window of the anti-Japanese event: its battles from FuckJapanData; its back button
/// returns to the base.
/// </summary>
public class GUIFuckJapan : GUIWindow
{
    protected override void OnClick(GameObject go)
    {
        if (go.name == "BackBtn" || go.name == "CloseBtn")
        {
            Hide();
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base);
        }
        else
        {
            base.OnClick(go);
        }
    }
}
