/*
 * Shows the limited-time first-charge activity panel. A button hides the activity window and opens
 * the mall on its diamond tab. Each frame, Update formats the remaining time from the activity
 * data as a countdown. Once that time reaches 0, it asks observers to switch to another activity
 * and refresh the activity status.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using rennotia;

public class FirstLimitCharge : MonoBehaviour
{
    public GUIActivity parentContainer;

    public UILabel timeLabel;

    private bool isInite = true;
    // Use this for initialization
    void Start()
    {
        // The two background textures are loaded only the first time.
        if (isInite)
        {
            isInite = false;
            transform.FindChild("bgcontent").GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("timeChargBg");
            transform.FindChild("roler").GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("tishiNPC02");
           
        }

        // The activity window is hidden before the mall opens, and the mall is switched to the
        // diamond tab once it has loaded.
        transform.FindChild("rechargeBtn").GetComponent<UIEventListener>().onClick = (GameObject go) =>
        {
            parentContainer.Hide();
            GUIManager.Instance.ShowWindowAsync<GUIMall>(null, (GUIMall mall) =>
            {
                mall.Show();
                mall.OpenTabPage(GUIMall.TabPageId.Diamond);
            });
        };
    }
    public void GetFirstLimitData()
    {

    }

    void Update()
    {
        // Reads the remaining seconds every frame. For example, 90061 seconds splits into 1 day, 1
        // hour, 1 minute and 1 second, shown as 1 day plus 01:01:01.
        if (GameDataManager.Instance.activityData.FirstLimitLeftTime > 0)
        {
            int _leftTime = GameDataManager.Instance.activityData.FirstLimitLeftTime;

            int day = _leftTime / (24 * 60 * 60);
            int hour = (_leftTime - day * 24 * 3600) / 3600;
            int minute = (_leftTime - day * 24 * 3600 - hour * 3600) / 60;
            int second = _leftTime % 60;

            string dispHour = hour > 9 ? hour + string.Empty : ("0" + hour);
            string dispMinute = minute > 9 ? minute + string.Empty : ("0" + minute);
            string dispSecond = second > 9 ? second + string.Empty : ("0" + second);

             timeLabel.text =string.Format( LocalConfigManager.Instance.GetScriptWordByID(80001328,"距离活动结束还有{0}天{1}:{2}:{3}"),day,dispHour,dispMinute,dispSecond);
        }
        else
        {
            // When the time is 0 or less, notifies a switch away from activity 20 and a status
            // refresh for the "btnActivity_firstlimit" button.
            ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity, 20);
            ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, "btnActivity_firstlimit");
        }
    }
    IEnumerator laterToShowContent()
    {
        yield return new WaitForSeconds(0.01f);
    }
}
