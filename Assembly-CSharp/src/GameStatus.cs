/*
 * Base class for game states: every hook does nothing except Resume, which calls ok when one is
 * given, so subclasses calling base.Resume report ready.
 */
using System;

public class GameStatus
{
    #region
    public virtual void BeforeRelease(GameStatusManager.EGameState toState)
    {

    }

    public virtual void Release(GameStatusManager.EGameState toState)
    {

    }
    public virtual void Pause(bool pause)
    {

    }
    public virtual void Resume(GameStatusManager.EGameState fromState, Action ok)
    {
        if (ok != null)
        {
            ok();
        }
    }
    public virtual void Update()
    {

    }
    #endregion
}
