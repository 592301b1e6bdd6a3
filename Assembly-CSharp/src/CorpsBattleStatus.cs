/*
 * Corps battle state: it marks the PVP battle type as CorpsBattle before showing
 * GUICorpsBattleMain, so the window sees that type, and hides all windows when leaving.
 */
using UnityEngine;

public class CorpsBattleStatus:GameStatus
{
    public CorpsBattleStatus()
    {

    }
    public override void Resume(GameStatusManager.EGameState fromState, System.Action ok)
    {
        PVPRuntimeData.Instance.pvpRuntimeBattleType = PVPRuntimeData.EBattleType.CorpsBattle;
        GUIManager.Instance.ShowWindowAsync<GUICorpsBattleMain>(null, (gui) =>
            {
                
                ok();
            });
    }

    public override void BeforeRelease(GameStatusManager.EGameState toState)
    {
        GUIManager.Instance.HideAllWindows();
    }
}
