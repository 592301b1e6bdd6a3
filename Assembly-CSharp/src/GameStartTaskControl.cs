/*
 * Runs a queue of startup tasks one at a time through a lazily created singleton. Initialize fills
 * the queue and subscribes to foreground and guide-finished events, and both events call
 * NotifyTaskExcute. Each call removes the first task that starts and stores an optional callback.
 * That callback fires once, when the task's window opens or its request completes, or at once if
 * no task starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class GameStartTaskControl
{
    public enum ETaskType
    {
        LoginTips,
        SevenDayReward,
        MineBattleReport,
    }

    private static GameStartTaskControl instance;
    public static GameStartTaskControl Instance
    {
        get
        {
            if (instance == null)
                instance = new GameStartTaskControl();
            return instance;
        }
    }

    List<ETaskType> listTask = new List<ETaskType>();

    public void Initialize()
    {
        Register(true);

        ObserverManager.Instance.Register(ObserverManager.EType.GameEnterForeground, (object[] data) =>
        {
            if (data != null && data.Length > 1)
            {
                // The refill happens only when data[0] is above 1800, and the event must carry at
                // least two items.
                float oldClickTime = (float)Convert.ToDouble(data[0]);
                if (oldClickTime > 1800.0f)
                {
                    // Without repeat, the refilled queue holds only MineBattleReport.
                    Register(false);
                    NotifyTaskExcute();
                }
            }
        });

        ObserverManager.Instance.Register(ObserverManager.EType.HaveFInishPlayerGuide, (object[] data) =>
        {
            NotifyTaskExcute();
        });
    }

    void Register(bool repeat = true)
    {
        // Clearing first means each call replaces the whole queue.
        listTask.Clear();
        if (repeat)
        {
            listTask.Add(ETaskType.SevenDayReward);
        }
        
        listTask.Add(ETaskType.MineBattleReport);
    }

    public void NotifyTaskExcute(System.Action cb = null)
    {
        // A null cb keeps any earlier callback pending.
        if (cb != null)
            this.sucessCallback = cb;

        if (listTask.Count < 1)
        {
            RunCallback();
            return;
        }

        bool excuted = false;
        foreach (ETaskType type in listTask)
        {
            if (DoExcuteThisTask(type) == true)
            {
                // Breaking right after Remove stops the foreach before the changed list is
                // enumerated again, which would throw.
                listTask.Remove(type);
                excuted = true;
                break;
            }
        }
        if (!excuted)
            RunCallback();
    }

    private System.Action sucessCallback;


    void RunCallback()
    {
        if (sucessCallback != null)
        {
            sucessCallback();
            // The callback is cleared after it runs, so a stored callback fires at most once.
            sucessCallback = null;
        }
    }

    bool DoExcuteThisTask(ETaskType type)
    {
        // A blocking condition also returns true, so the task is dropped from the queue without
        // ever being shown.
        if (GuideManager.Instance.ableGuide == true || GUIManager.listWindowPop.Count > 0 || GameStatusManager.Instance.currGameState != GameStatusManager.EGameState.Base)
        {
            RunCallback();
            return true;
        }
        if (type == ETaskType.LoginTips)
        {
            GUIManager.Instance.ShowWindowAsync<GUILoginTips>(null, delegate(GUILoginTips gui)
            {
                RunCallback();
            });
            return true;
        }
        else if (type == ETaskType.SevenDayReward)
        {
            if (GameDataManager.Instance.activityData.isSevenSignCanReward())
            {
                GUIManager.Instance.ShowWindowAsync<GUILoginSign>(null, delegate(GUILoginSign gui)
                {
                    RunCallback();
                });
                return true;
            }
            return false;
        }
        else if (type == ETaskType.MineBattleReport)
        {
            // RunCallback is passed as the completion callback of the offline report request.
            ResourceMineData.Instance.GetMineBattleReportDuringOffline(RunCallback);
            return true;
        }

        RunCallback();
        return false;
    }
}
