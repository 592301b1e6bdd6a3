/*
 * Shows one player who can be invited to the corps and sends the two requests the row offers: a
 * corps invite and a friend request. setdata stores the Invite_Info that both click handlers read
 * later, wires the invite button and shows the add-friend button only for players not yet on the
 * friend list. A successful friend add hides the button and raises CorpsAddFriendFinsh; every
 * invite reply raises CorpsInviteMember.
 */
using UnityEngine;
using rennotia;

public class CorpsInviteItem : MonoBehaviour
{
    public UIEventListener InviteBtn;
    public UIEventListener AddFriendBtn;
    public UILabel corpsLV;
    public UISprite HeadIcon;
    public UILabel corpsName;
    public UILabel combatNum;

    private Faction_Invite_List_Res.Invite_Info currData;

    void Start()
    {
    }
    public void setdata(Faction_Invite_List_Res.Invite_Info data)
    {
        currData = data;
        corpsLV.text = string.Empty + data.level;
        UIAtlasData.Instance.AssemBleAtlas(HeadIcon, data.avatar);

        // A positive vipLevel adds a yellow "V<level>" prefix in NGUI color markup, e.g. level 3
        // gives "[ffff00]V3[-] name".
        if (data.vipLevel > 0)
        {
            corpsName.text = string.Format("[ffff00]V{0}[-] {1}", data.vipLevel, data.name);
        }
        else
        {
            corpsName.text = string.Format("{0}", data.name);
        }
        
        combatNum.text = data.fight + string.Empty;
        InviteBtn.onClick = InviteHander;
        // Hidden first so a row refilled for a player who is already a friend does not keep the
        // button from earlier data.
        AddFriendBtn.gameObject.SetActive(false);

        if (!SocialData.Instance.IsMyFriend(data.name))
        {
            AddFriendBtn.gameObject.SetActive(true);
            AddFriendBtn.onClick = AddFriendBtnHander;
        }

    }

    void AddFriendBtnHander(GameObject go)
    {
        // Nothing is sent until the player confirms the dialog; the request runs inside the
        // confirm callback.
        SocialData.Instance.ShowDialog(LocalConfigManager.Instance.GetScriptWordByID(80000042, "添加"),
            string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001033, "是否将 [00ff00]{0}[-] 加入到好友列表"),
                currData.name), GUIDialog.EType.OKAndCancel, new GUIDialog.Info.ConfirmDel(() =>
                    {
                        GUIRadar.Instance.Show();
                        NetSender.Instance.SocialAddFriend(currData.name, delegate(Packet p) {
                            // The radar is hidden on any reply; the button and notice change only
                            // when errorCode is 10000, the value this code treats as success.
                            GUIRadar.Instance.Hide();

                            Add_Friend_Res res = (Add_Friend_Res)p.data;
                            if (res.errorCode == 10000)
                            {
                                AddFriendBtn.gameObject.SetActive(false);
                                ObserverManager.Instance.Notify(ObserverManager.EType.CorpsAddFriendFinsh);
                                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000891, "添加[00ff00]") + currData.name+LocalConfigManager.Instance.GetScriptWordByID(80000961, "[-]成功"), UIUtil.Color32Define.Green);
                            }

                        });
                    }));

        
    }

    void InviteHander(GameObject go)
    {

        GUIRadar.Instance.Show();
        NetSender.Instance.Faction_Invite(currData.roleId,delegate(Packet p) {
            Faction_Invite_Res res = p.data as Faction_Invite_Res;
            GUIRadar.Instance.Hide();
            if (res.errorCode == 10000)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000469, "邀请成功，请等待对方的答复！"), UIUtil.Color32Define.Green);
            }
            // Sent whatever the errorCode, so listeners hear of every answered invite, not just
            // successful ones.
            ObserverManager.Instance.Notify(ObserverManager.EType.CorpsInviteMember);
        });
    }


}
