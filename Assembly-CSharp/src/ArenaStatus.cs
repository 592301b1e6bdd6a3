/*
 * Arena game state: resuming opens the arena window and calls ok once it is shown, and leaving
 * hides every window.
 */
using System;
using UnityEngine;

public class ArenaStatus : GameStatus
{
    public override void Resume(GameStatusManager.EGameState fromState, Action ok)
    {
        GUIManager.Instance.ShowWindowAsync<GUIArena>(null, delegate(GUIArena gui) {
            ok.Invoke();
        });
    }


    public override void BeforeRelease(GameStatusManager.EGameState toState)
    {
        GUIManager.Instance.HideAllWindows();
    }
}
