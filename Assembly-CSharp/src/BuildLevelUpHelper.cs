/*
 * Turns headquarters level-ups into a queue of tips behind a button. On each BuildingStateChange
 * event, UpdateLevelUp compares the stored level with BuildingData's current headquarters level.
 * When the level has risen, it enqueues the configured tip for the new level and shows the button.
 * A click dequeues one tip into a GUIBuildingLevelUp window, which is given this helper to take
 * the later tips. The button is hidden whenever the queue becomes empty.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BuildLevelUpHelper : MonoBehaviour {

    /// <summary>
    /// Last headquarters level seen; 0 means no level has been recorded yet.
    /// </summary>
    private int currentHeadCouter = 0;
    private Queue<rennotia.DicLevelUpTip> qPopItems = new Queue<rennotia.DicLevelUpTip>();

    private ObserverManager Observer;

    void Start()
    {
        // Watches the headquarters' level from the base's start; OnDestroy lets go of it.
        Observer = ObserverManager.Instance;
        Observer.Register(ObserverManager.EType.BuildingStateChange, UpdateLevelUp);
        // Hiding after Register leaves the callback in place, so UpdateLevelUp can still run and
        // show this object again.
        Hide();
        DisplayHelperButton(false);
    }

    void OnDestroy()
    {
        if (Observer)
            ObserverManager.Instance.UnRegister(ObserverManager.EType.BuildingStateChange, UpdateLevelUp);
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    // The first waiting tip opens the level-up panel, whose OK button takes the next ones from here.
    void OnClick()
    {
        rennotia.DicLevelUpTip tip = GetPopDicLevelUpTip();
        if (tip != null)
        {
            GUIManager.Instance.ShowWindowAsync<GUIBuildingLevelUp>(null, gui => { gui.mHelper = this; gui.UpdateUI(tip); });
        }
    }


    /// <summary>
    /// Dequeues the oldest tip, or returns null when the queue is empty. It hides the button as
    /// soon as the queue is left empty, so no click is offered for an empty queue.
    /// </summary>
    public rennotia.DicLevelUpTip GetPopDicLevelUpTip()
    {
        if (qPopItems.Count < 1)
        {
            DisplayHelperButton(false);
            return null;
        }

        if (qPopItems.Count > 0)
        {
            rennotia.DicLevelUpTip ret = qPopItems.Dequeue();
            if (qPopItems.Count < 1)
            {
                DisplayHelperButton(false);
            }
            return ret;
        }

        return null;
    }

    public void DisplayHelperButton(bool display)
    {
        if(display)
        {
            this.Show();
        }
        else
        {
            this.Hide();
        }
    }

    //主城等级发送变化
    public void UpdateLevelUp(object o)
    {
        // Only a rise in level adds a tip. For example, the first event at level 5 just records 5;
        // a later event at level 6 queues the tip for level 6, and a jump from 6 to 8 queues only
        // the tip for level 8.
        if (currentHeadCouter < BuildingData.Instance.curHeadquartersLevel)
        {
            bool bHasPop = currentHeadCouter > 0;
            currentHeadCouter = BuildingData.Instance.curHeadquartersLevel;
            if (!bHasPop) //Ignore the first pop up.
            {
                this.DisplayHelperButton(false);
                return ;
            }

            rennotia.DicLevelUpTip data = LocalConfigManager.Instance.GetDicLevelUpTip(currentHeadCouter);
            if (null != data)
            {
                qPopItems.Enqueue(data);
                this.DisplayHelperButton(true);
            }
            // A level with no configured tip adds nothing, so the button stays hidden while the
            // queue is empty.
            if (qPopItems.Count < 1)
            {
                this.DisplayHelperButton(false);
            }
        }
        else if (qPopItems.Count > 0)
        {
            DisplayHelperButton(true);
        }


    }


}
