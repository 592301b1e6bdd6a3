/*
 * Game state that shows the GUIFuckJapan window, reports ready once it is up, and hides all
 * windows on leaving.
 */
using UnityEngine;

public class FuckJapaneseStatus : GameStatus
{
    public FuckJapaneseStatus()
    {

    }
    public override void Resume(GameStatusManager.EGameState fromState, System.Action ok)
    {
        GUIManager.Instance.ShowWindowAsync<GUIFuckJapan>(null,(gui)=>{
            ok();
        });
    }

    public override void BeforeRelease(GameStatusManager.EGameState toState)
    {
        GUIManager.Instance.HideAllWindows();
    }
}
