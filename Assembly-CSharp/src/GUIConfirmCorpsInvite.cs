/*
 * Shows the first pending corps invitation from CorpsData's invite list and lets the player accept
 * it, move to the next one or dismiss it. The list acts as a shared queue: Next and Close drop its
 * head, and a successful accept clears it. Accepting sends the invite result for the shown faction
 * and, on the success code, refreshes member info. The radar overlay is shown during each request.
 */
using UnityEngine;
using rennotia;
using System;

public class GUIConfirmCorpsInvite : GUIWindow
{
    public UILabel lbContent;
    /// <summary>
    /// The invite now shown; it is the list head at the time it was read.
    /// </summary>
    rennotia.Faction_Invite_Send currdata;
    public GUIConfirmCorpsInvite()
    { }

    #region 初始化
    public override void Awake()
    {
        base.Awake();

        
    }

    public override void Show(object data =null)
    {
        base.Show(data);

        // The invite list must hold at least one entry when the window opens, or indexing [0]
        // throws.
        currdata = CorpsData.Instance.CorpsInviteList[0];
        setLabelText();
        
    }
    #endregion

    #region UI响应
    protected override void OnClick(GameObject go)
    {
        if (go.name.Equals("BtnOK"))
        {
            dealWithInvite(currdata);
        }
        else if (go.name.Equals("BtnNext"))
        {
            // With a single invite left there is nothing after it, so the list is kept and a tip
            // is shown.
            if (CorpsData.Instance.CorpsInviteList.Count == 1)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000722,"暂无下一条邀请信息！"), UIUtil.Color32Define.Green);
                return;
            }
            else
            {
                CorpsData.Instance.CorpsInviteList.RemoveAt(0);
                        currdata = CorpsData.Instance.CorpsInviteList[0];
                        setLabelText();
            }
        }
        else if (go.name.Equals("BtnClose") || go.name.Equals("BtnCancel"))
        {
            if (CorpsData.Instance.CorpsInviteList.Count > 0)
            {
                CorpsData.Instance.CorpsInviteList.RemoveAt(0);
            }
            Hide();
        }

        base.OnClick(go);
    }

    void dealWithInvite(rennotia.Faction_Invite_Send cdata)
    {
        GUIRadar.Instance.Show();
        // Any error code other than 10000 only hides the radar; the window and the list stay as
        // they were.
        NetSender.Instance.Faction_Invite_Result(currdata.factionId, (packet) =>
        {
            rennotia.Faction_Invite_Result_Res pds = packet.data as rennotia.Faction_Invite_Result_Res;

            GUIRadar.Instance.Hide();

            if (pds.errorCode == 10000)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000237, "成功加入军团！"), UIUtil.Color32Define.Green);

                // Joining ends all pending invites, so the whole list is cleared.
                CorpsData.Instance.CorpsInviteList.Clear();
                Hide();
                GUIRadar.Instance.Show();
                NetSender.Instance.faction_member_info((p) =>
                {
                        GUIRadar.Instance.Hide();
                });
            }
        });
    }
    #endregion

    #region 逻辑
    void setLabelText()
    {
        lbContent.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000960, "【{0}军团】邀请您加入他们的大家庭，一起并肩作战，共创辉煌！"), currdata.factionName);
    }
    #endregion

    #region 释放资源
    public override void Hide()
    {
        base.Hide();
    }
    #endregion
}
