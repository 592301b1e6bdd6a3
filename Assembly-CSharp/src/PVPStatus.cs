/*
 * PVP state: the camera is set up before GUIPVP is shown and ready is reported once it is up;
 * leaving releases and hides that window before hiding all others.
 */
using System;

public class PVPStatus : GameStatus
{
    public PVPStatus()
    {

    }
    public override void Resume(GameStatusManager.EGameState fromState, System.Action ok)
    {
        PVPCameraControl.Instance.Initialize();
        GUIManager.Instance.ShowWindowAsync<GUIPVP>(null, (gui) =>
        {
            base.Resume(fromState, ok);
            SoundManager.Instance.PlayCopyMusic();
        });

    }

    public override void BeforeRelease(GameStatusManager.EGameState toState)
    {
        var wnd = GUIManager.Instance.GetWindow<GUIPVP>();

        wnd.Release();
        wnd.Hide();

        GUIManager.Instance.HideAllWindows();
    }
}
