/*
 * Game state that opens the GUIBloodDefender window on entry and hides all windows when leaving.
 */
using UnityEngine;

public class BloodDefenderStatus:GameStatus
{
    public BloodDefenderStatus()
    {

    }

    public override void Resume(GameStatusManager.EGameState fromState, System.Action ok)
    {
        GUIManager.Instance.ShowWindowAsync<GUIBloodDefender>(null, (gui) =>
        {
            // An enter request goes out only when isInCicle is set and the home tab is current; ok
            // is called once the window is ready either way.
            if (BloodDefenderData.Instance.isInCicle && 
                BloodDefenderData.Instance.currHomeTab == GUIBloodDefender.Tab.Home)
            {
                BloodDefenderData.Instance.RequestEnter();
            }
            ok();
        });
    }

    public override void BeforeRelease(GameStatusManager.EGameState toState)
    {
        GUIManager.Instance.HideAllWindows();
    }
}
