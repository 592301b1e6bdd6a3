/*
 * Camp selection state: it reports ready at once, then opens the login window on its create player
 * page and sets up the camp tab's drag rotation; leaving hides all windows.
 */
using System;
using CodeStage.AntiCheat.ObscuredTypes;

public class SelectCampStatus : GameStatus
{
    public SelectCampStatus()
    {

    }

    public override void Resume(GameStatusManager.EGameState fromState, System.Action ok)
    {
        base.Resume(fromState, ok);
        GUIManager.Instance.ShowWindowAsync<GUILogin>(null, (gui) =>
        {
            //直接跳转到创建角色
            gui.ShowPage(GUILogin.Page.CreatePlayer, 0);
            gui.createPlayer.TapCamp.FindChild("Dragpanel").GetComponent<DragRotationCamera>().Initialize();
        });
    }

    public override void BeforeRelease(GameStatusManager.EGameState toState)
    {
        GUIManager.Instance.HideAllWindows();
    }
}
