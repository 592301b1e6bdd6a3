/*
 * Shows one applicant to the corps, with avatar, level, name, VIP level and combat, and lets an
 * officer accept or reject the application. Both buttons route to isApproveToCorps, which sends
 * the decision for the stored member, shows a notice on success and raises CorpsAgreeFinsh on
 * every reply.
 */
using UnityEngine;
using rennotia;

public class CorpsManageItem : MonoBehaviour
{
    public Transform manageContainer;
    public UIEventListener rejectBtn;
    public UIEventListener receiveBtn;
    public UISprite playerIcon;
    public UILabel corpsLV;
    public UILabel corpsName;
    public UILabel honorNum;

    public Faction_Member currdata;
    private bool isinite = true;

    public void setdata(Faction_Member data)
    {
        currdata = data;
        
        // The avatar sprite is optional; a row without one still fills its labels.
        if(playerIcon != null)
        {
            UIAtlasData.Instance.AssemBleAtlas(playerIcon, data.avatar);
        }
     
        corpsLV.text = string.Format("LV  {0}",currdata.roleDegree);
        corpsName.text = string.Format("{0} [FFFF00]VIP {1}[-]", currdata.roleName, currdata.roleVip);
        honorNum.text = currdata.roleCombat + string.Empty;
        // Handlers are bound only once; they read currdata at click time, so refilling the row is
        // enough to retarget them.
        if (isinite)
        {
            isinite = false;
            rejectBtn.onClick = rejectHander;
            receiveBtn.onClick = receiveHander;
        }
    }

    void receiveHander(GameObject go)
    {
        isApproveToCorps(true);
    }

    void rejectHander(GameObject go)
    {
        isApproveToCorps(false);
    }

    void isApproveToCorps(bool isAgree)
    {
        GUIRadar.Instance.Show();
        NetSender.Instance.faction_is_approve(currdata.roleId, isAgree, delegate(Packet p) {
            Faction_Is_Approve_Res res = p.data as Faction_Is_Approve_Res;
            if (res.errorCode == 10000)
            {
                string format = LocalConfigManager.Instance.GetScriptWordByID(80000473,"{0}{1}加入军团");
                string agreestr = LocalConfigManager.Instance.GetScriptWordByID(80000474,"同意");
                GUITips.ShowMessage(
                    string.Format(format,(isAgree ?(agreestr) :(LocalConfigManager.Instance.GetScriptWordByID(80000475,"拒绝"))),currdata.roleName),UIUtil.Color32Define.Green);
                NetSender.Instance.Faction_Tips(null);
                // After an accept the member info is requested again and the radar stays up until
                // that reply; a reject hides it at once.
                if(isAgree)
                {
                    NetSender.Instance.faction_member_info(delegate(Packet da) {
                        GUIRadar.Instance.Hide();
                    });
                }
                else
                {
                    GUIRadar.Instance.Hide();
                }
                
            }
            else
            {
                GUIRadar.Instance.Hide(); 
            }
            ObserverManager.Instance.Notify(ObserverManager.EType.CorpsAgreeFinsh);
        });
    }
}
