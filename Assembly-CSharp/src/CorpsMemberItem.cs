/*
 * Fills one row of the corps member list and keeps its add-friend button in step with friend adds
 * made elsewhere. setdata writes level, job title, name, combat and contribution, then registers
 * CorpsAddFriendFinsh with ObserverManager. The handler for that event shows the button only for
 * members who are neither the local player, matched by name, nor already a friend, matched by
 * roleId. OnDestroy removes the registration.
 */
using UnityEngine;
using rennotia;

public class CorpsMemberItem : MonoBehaviour
{
    public UILabel corpsLV;
    public UILabel corpsJob;
    public UILabel corpsName;
    public UILabel honorNum;
    public UILabel vipNum;
    public UIEventListener AddFriendBtn;

    public Faction_Member currdata;
    public UILabel statusLabel;

    public void setdata(Faction_Member data,Faction currentFaction = null)
    {
        currdata = data;
        corpsLV.text = string.Empty + currdata.roleDegree;

        // Role numbers start at 1, so role 3 reads index 2; with a currentFaction the title comes
        // from that faction's stage list instead of corpsJobNameList.
        corpsJob.text = currentFaction == null ? CorpsData.Instance.corpsJobNameList[currdata.factionRole - 1] : currentFaction.stage[currdata.factionRole-1].name;
        if (currdata.roleVip > 0)
        {
            corpsName.text = string.Format("[ffff00]V{0}[-] {1}", currdata.roleVip, currdata.roleName);
        }
        else
        {
            corpsName.text = string.Format("{0}", currdata.roleName);
        }
        
        honorNum.text = currdata.roleCombat + string.Empty;
        // The label named vipNum carries the member's corps contribution, not the VIP level.
        vipNum.text = string.Format("{0}", currdata.factionContribution);

        string colorStatus = LocalConfigManager.Instance.GetScriptWordByID(80001230,"[00ff00]在线[-]");

        statusLabel.text = string.Empty;
        ObserverManager.Instance.Register(ObserverManager.EType.CorpsAddFriendFinsh, CorpsAddFriendFinsh);
    }

    /// <summary>
    /// Picks the largest whole unit for the elapsed milliseconds, e.g. 5,400,000 ms is under a day
    /// but at least an hour, giving "1" plus the hour word; anything under 1000 ms gives the fixed
    /// text for id 80001414.
    /// </summary>
    string GetTimeString(long lastLoginTime)
    {
        string ret = string.Empty;
        float time = GameDataManager.Instance.activityData.currentMillionSec -lastLoginTime;
        if(time >=24*60*60*1000)
        {
            ret = ((int)(time /(24*60*60*1000))) +LocalConfigManager.Instance.GetScriptWordByID(80000140,"天");
        }
        else if(time >=60*60*1000)
        {
            ret = ((int)(time / (60 * 60 * 1000))) + LocalConfigManager.Instance.GetScriptWordByID(80000300,"小时");
        }
        else if (time >= 60 * 1000)
        {
            ret = ((int)(time / (60 * 1000))) + LocalConfigManager.Instance.GetScriptWordByID(80001472,"分钟");
        }
        else if (time >= 1000)
        {
            ret = ((int)(time / 1000)) + LocalConfigManager.Instance.GetScriptWordByID(80000070,"秒");
        }
        else
        {
            ret = LocalConfigManager.Instance.GetScriptWordByID(80001414,"1秒");
        }

        return ret;
    }

    /// <summary>
    /// The button's visibility changes only when this event fires, not in setdata.
    /// </summary>
    void CorpsAddFriendFinsh(params object[] data)
    {
        if(currdata.roleName != PlayerData.Instance.playerRoleBase.name && !SocialData.Instance.IsFriend(currdata.roleId))
        {
            AddFriendBtn.gameObject.SetActive(true);
        }
        else
        {
            AddFriendBtn.gameObject.SetActive(false);
        }
    }
    void OnDestroy()
    {
        if (ObserverManager.Instance != null)
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.CorpsAddFriendFinsh, CorpsAddFriendFinsh);
        }
    }
}
