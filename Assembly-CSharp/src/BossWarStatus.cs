/*
 * Game state that shows the GUIBossWar window, reports ready once it is up, and hides all windows
 * on leaving.
 */
using UnityEngine;

public class BossWarStatus : GameStatus
{

    public BossWarStatus()
    {

    }
    public override void Resume(GameStatusManager.EGameState fromState, System.Action ok)
    {
        GUIManager.Instance.ShowWindowAsync<GUIBossWar>(null,(gui)=>{
            ok();
        });
    }

    public override void BeforeRelease(GameStatusManager.EGameState toState)
    {
        GUIManager.Instance.HideAllWindows();
    }
}
