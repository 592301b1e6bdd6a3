/*
 * Turns fog of war on or off for a scene based on battle and game state. When on, it builds an
 * attacker FOWSystem, plus a defender for every type but Mine, sized by scene type, and sets the
 * main camera's FOWEffect colours; when off, it destroys those child systems and sets both colours
 * to white. A worker thread calls each active system's ThreadUpdate every 300 ms, and a coroutine
 * checks once a second that the thread is running, starting a new one if not, until Destroy clears
 * isThreadAlive. Entering the background aborts the thread; the coroutine starts a new one on a
 * later check.
 */
using UnityEngine;
using System.Collections;
using System.Threading;

public class FOWManager : MonoBehaviour
{
	public enum EType
	{
		Battle,
		Mine,
        FuckJapanese,
        ElitCopy,
	}

    public FOWManager.EType type;
	
	/// <summary>
	/// Cached after the first lookup; FindObjectOfType runs again only while the cache is null.
	/// </summary>
	private static FOWManager instance;
	public static FOWManager Instance
    {
        get
        {
            if(instance == null)
            {
                instance = FindObjectOfType<FOWManager>();
            }
            return instance;
        }
    }
	
	private FOWEffect fowEffect;
	private FOWSystem fowSystemAttacker;
	private FOWSystem fowSystemDefender;
	public FOWSystem FOWSystemAttacker{get{return fowSystemAttacker;}}
	public FOWSystem FOWSystemDefender{get{return fowSystemDefender;}}

    private Thread mThread;
    private bool isThreadAlive;

    /// <summary>
    /// Static, so the most recent Initialize call sets it for every reader; WhetherFowEnable is the
    /// only method here that writes it.
    /// </summary>
    public static bool fowEnabled;

    /// <summary>
    /// Fog is off for boss battles, for the guided PVE normal copy that CopyData flags, and in the
    /// FirstBattle game state for any type; otherwise it is on. The boss and guide checks apply
    /// only to the Battle type.
    /// </summary>
    private void WhetherFowEnable()
    {
        if (type == EType.Battle)
        {
            if (BattleData.Instance.battleType == BattleData.EBattleType.BossBattle)
            {
                fowEnabled = false;
                return;
            }

            if (BattleData.Instance.battleType == BattleData.EBattleType.PVE
                    && CopyData.selectCopyType == CopyData.ECopyType.normalCopy
                    && CopyData.Instance.IsThisNormalCopyIndex3
                    && GuideManager2.instance.ableGuide)
            {
                fowEnabled = false;
                return;
            }
        }

        if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.FirstBattle)
        {
            fowEnabled = false;
            return;
        }

        fowEnabled = true;
    }

	public void Initialize()
	{
        WhetherFowEnable();
        if (fowEnabled)
        {
            // Grid size passed to FOWSystem.Initialize; for example, Mine uses 3000 by 256, while
            // Battle keeps the defaults of 300 by 128.
            int col = 300;
            int row = 128;
            if (type == EType.Mine)
            {
                col = 3000;
                row = 256;
            }
            else if (type == EType.FuckJapanese)
            {
                col = 400;
                row = 128;
            }
            else if (type == EType.ElitCopy)
            {
                col = 600;
                row = 128;
            }

            // Mine keeps its placed position; the other types centre on the formation grid, so
            // both systems, at local zero, share that centre.
            if (type == EType.Battle || type == EType.FuckJapanese || type == EType.ElitCopy)
                transform.position = FormationCellManager.Instance.Center;

            fowSystemAttacker = transform.FindChild("FOWSystemAttacker").GetComponent(typeof(FOWSystem)) as FOWSystem;
            fowSystemAttacker.isDefender = false;
            fowSystemAttacker.transform.localPosition = Vector3.zero;
            fowSystemAttacker.Initialize(col, row);

            fowSystemDefender = transform.FindChild("FOWSystemDefender").GetComponent(typeof(FOWSystem)) as FOWSystem;
            // Mine has only the attacker side, so its defender child is deactivated and never
            // initialized; Release, Resume and ThreadUpdate skip the defender for Mine with the
            // same type test.
            if (type == EType.Battle || type == EType.FuckJapanese || type == EType.ElitCopy)
            {
                fowSystemDefender.isDefender = true;
                fowSystemDefender.transform.localPosition = Vector3.zero;
                fowSystemDefender.Initialize(col, row);
            }
            else
            {
                fowSystemDefender.gameObject.SetActive(false);
            }

            // Reuses the camera's existing effect if there is one, so repeated Initialize calls do
            // not stack components.
            fowEffect = (Camera.main.GetComponent(typeof(FOWEffect))) as FOWEffect;
            if (fowEffect == null)
            {
                fowEffect = NGUITools.AddMissingComponent<FOWEffect>(Camera.main.gameObject);
            }

            Color unexploreC = new Color(122/255.0f, 128/255.0f, 148/255.0f);
            Color exploreC = new Color(178 / 255.0f, 178 / 255.0f, 178 / 255.0f);
            
            if(type == EType.Mine)
            {
                unexploreC = new Color(145 / 255.0f, 145 / 255.0f, 145 / 255.0f);
                exploreC = new Color(1f, 1f, 1f);
            }
            
            fowEffect.unexploredColor = unexploreC;
            fowEffect.exploredColor = exploreC;
            fowEffect.Initialize();

            // Started only after both systems are initialized, because the worker thread calls
            // their ThreadUpdate as soon as it runs.
            DoMonitorThreadAlive();
            ObserverManager.Instance.Register(ObserverManager.EType.GameEnterBackground, GameEnterBackground);
        }
        else
        {
            Transform obj = transform.FindChild("FOWSystemAttacker");
            if (obj != null)
            {
                fowSystemAttacker = obj.GetComponent(typeof(FOWSystem)) as FOWSystem;
                if(fowSystemAttacker != null)
                    Destroy(fowSystemAttacker.gameObject);
            }

            obj = transform.FindChild("FOWSystemDefender");
            if (obj != null)
            {
                fowSystemDefender = obj.GetComponent(typeof(FOWSystem)) as FOWSystem;
                if(fowSystemDefender != null)
                    Destroy(fowSystemDefender.gameObject);
            }
            
            fowEffect = (Camera.main.GetComponent(typeof(FOWEffect))) as FOWEffect;
            if (fowEffect == null)
            {
                fowEffect = NGUITools.AddMissingComponent<FOWEffect>(Camera.main.gameObject);
            }
            
            // With fog off, the effect stays on the camera, but explored and unexplored areas get
            // the same white and Initialize is not called on it.
            Color unexploreC = new Color(1f, 1f, 1f, 1f);
            Color exploreC = new Color(1f, 1f, 1f, 1f);

            fowEffect.unexploredColor = unexploreC;
            fowEffect.exploredColor = exploreC;
        }
	}

    private void GameEnterBackground(object data)
    {
        ThreadEnd();
    }

	void OnApplicationQuit()
	{
		ThreadEnd();
        Debug.Log("OnApplicationQuit");
	}

	public void Destroy()
	{
        FOWEffect fowEffect = (Camera.main.GetComponent(typeof(FOWEffect))) as FOWEffect;
        if (fowEffect != null)
            Destroy(fowEffect);

        // Cleared before ThreadEnd so the monitor coroutine exits its loop on its next check
        // instead of starting a new thread.
        isThreadAlive = false;
        ThreadEnd();
        ObserverManager.Instance.UnRegister(ObserverManager.EType.GameEnterBackground, GameEnterBackground);
    }

	public void Release()
    {
		if(gameObject != null)
		{
            fowSystemAttacker.Destroy();
            if (type == EType.Battle || type == EType.FuckJapanese || type == EType.ElitCopy)
            {
                fowSystemDefender.Destroy();
            }
        }

        // Calls this class's own Destroy, not Object.Destroy: it removes the camera effect, stops
        // the thread and unregisters the background handler.
        this.Destroy();
	}

	public void Resume()
	{
		fowSystemAttacker.Resume();
		if(type == EType.Battle || type == EType.FuckJapanese || type == EType.ElitCopy)
		{
			fowSystemDefender.Resume();
		}
	}

	public void UpdateNow()
	{
		// Only the attacker side's buffer is refreshed here.
		fowSystemAttacker.UpdateBuffer();
	}

    void ThreadStart()
    {
        // Ends any previous thread first, so at most one update thread runs for this manager.
        ThreadEnd();
        mThread = new Thread(ThreadUpdate);
        mThread.Start();
    }

	void ThreadUpdate()
	{
        // Rechecked on each pass, so clearing isThreadAlive lets the loop end after its current
        // sleep.
        while (isThreadAlive)
		{
            fowSystemAttacker.ThreadUpdate();
			if(type == EType.Battle || type ==  EType.FuckJapanese || type == EType.ElitCopy)
			{
				fowSystemDefender.ThreadUpdate();
			}
            Thread.Sleep(300);
		}
	}
	
    void ThreadEnd()
    {
        if (mThread != null)
        {
            mThread.Abort();
            mThread = null;
        }
    }

    void DoMonitorThreadAlive()
    {
        isThreadAlive = true;
        StartCoroutine(StarMonitorThreadAlive());
    }

    IEnumerator StarMonitorThreadAlive()
    {
        while (isThreadAlive)
        {
            // Starts a thread if none was made yet, if ThreadEnd aborted it (as on entering the
            // background), or if it has stopped.
            if (mThread == null || !mThread.IsAlive)
            {
                ThreadStart();
            }

            yield return new WaitForSeconds(1f);
        }
    }
}	
