/*
 * Closes the game after the player has been idle too long. Entering the Base, Copy, Mine, Battle
 * or PVPSemi state starts a 300-second monitor phase, and any other state stops the timer. When
 * the monitor phase runs out, a notice appears and a 15-second confirm phase begins; the notice is
 * redrawn about once per second, and when the confirm phase ends the application quits. A UI press
 * clears both phase flags and hides the notice if it is showing. The timer keeps running, so when
 * it next finishes, TickDone finds neither flag set and restarts monitoring.
 */
using UnityEngine;

public class KickOutMonitor
{
	const float timeKickMonitor = 300f;	//KickOutMonitor	  倒计时
	const float timeKickConfirm = 15f;	//KickOutConfirm 确认倒计时

	private TimeManager.Timer mKickOutTimer;
	private bool IsKickMoniting = false;

	private bool IsKickConformIng = false;

	private float ticker = 0;

	public KickOutMonitor ()
	{
	}

	public void Init(GameObject Root)
	{
		// Plain assignment replaces any other handler already stored in UICamera.onPress.
		UICamera.onPress = this.OnGOPress;
		ObserverManager.Instance.Register (ObserverManager.EType.GameStatusChange, this.OnGameStatusChange);
	}

	void OnGOPress(GameObject go, bool isPressed)
	{
		if (isPressed) Reset();
	}

	public void StartKickOutTimer()
	{
		// While the guide is on and the degree is below 6, no timer is scheduled, but the flags
		// set by the caller stay set.
		if(GuideManager.Instance.ableGuide  && (int)PlayerData.Instance.playerRoleDegree.generalDegree < 6)
		{
			return;
		}

		if ( IsKickMoniting || IsKickConformIng )
		{
			float TirckerTime = 0f;
			if(IsKickMoniting)
			{
				TirckerTime = timeKickMonitor;
			}
			else if(IsKickConformIng)
			{
				TirckerTime = timeKickConfirm;
			}
			// Only one timer is kept: an existing one is reset to the new phase's duration instead
			// of starting a second timer.
			if ( mKickOutTimer != null )
			{
				mKickOutTimer.continueTime = TirckerTime;
				mKickOutTimer.Reset();
			}
			else
			{
				mKickOutTimer = new TimeManager.Timer( TirckerTime, this.Tick, this.TickDone );
				TimeManager.Instance.StartTimer( mKickOutTimer );
			}
		}
	}

	public void StartMonitorTimer()
	{
		IsKickMoniting = true;
		IsKickConformIng = false;
		StartKickOutTimer();
	}

	public void StartConfirmTimer()
	{
		IsKickMoniting = false;
		IsKickConformIng = true;
		StartKickOutTimer();
	}

	public void Reset()
	{
		if (IsKickConformIng) GUIManager.Instance.HideWindow<GUIConfirm>();
		IsKickMoniting = false;
		IsKickConformIng = false;
	}

	public void StopKickOutTimer()
	{
		IsKickConformIng = false;
		IsKickMoniting = false;
		if ( mKickOutTimer != null )
		{
			TimeManager.Instance.StopTimer(mKickOutTimer);
			mKickOutTimer = null;
		}
	}

	void Tick(float r, float p, float d)
	{
		if (IsKickConformIng)
		{
			// Frame deltas are summed, so the notice is redrawn only after more than one second
			// has built up, for example at 1.02 s, and the count then restarts from zero.
			ticker+=d;
			if (ticker> 1.0f)
			{
				ticker = 0;
				KickOutDialog((int)r);
				Debug.Log("KickOutMonitor : remain = "+r);
			}
		}
	}

	void TickDone()
	{
		if (IsKickMoniting)
		{
			TickDoneMonitor();
		}
		else if(IsKickConformIng)
		{
			TickDoneConfirm();
		}
		else
		{
			StartMonitorTimer();
		}
	}

	void TickDoneMonitor()
	{
		// The 15 equals timeKickConfirm, so the notice appears at once, before the first confirm
		// tick.
		KickOutDialog (15);
		StartConfirmTimer ();
	}

	void TickDoneConfirm()
	{
		GameSettingManager.Instance.ApplicationQuit ();
    }
    
	void OnGameStatusChange(object o)
    {       
		if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base
			 || GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Copy
			 || GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Mine
			 || GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Battle 
			 || GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.PVPSemi
            )
		{
			StartMonitorTimer(); //强制开始放置倒计时
		}
		else 
		{
			StopKickOutTimer(); //关闭倒计时
		}
	}

	//被踢出提示框 15秒后关闭
	void KickOutDialog(int time)
	{
		GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054,"提示"), 
			string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000214,"长时间未操作，{0}将退出游戏"),HelpUtil.GetTimeFormatInSeconds(time)), null, null);
	}
}
