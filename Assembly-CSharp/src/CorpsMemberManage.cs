/*
 * Pops up a small menu of actions (expel, promote and demote) for a member the player clicked,
 * placed at a given world point. Display rejects the click when GetPlayerFaction returns null, the
 * data is null, or the member is the player, the leader or not ranked below the player. It then
 * asks CorpsData which actions are allowed and shows only those buttons. Each button confirms with
 * a dialog and sends one request; on success dealAfterManage refreshes member info, shows a notice
 * and closes the menu. Dismiss hides the menu and clears every click handler Display set.
 */
using UnityEngine;
using rennotia;


public class CorpsMemberManage : MonoBehaviour
{
    public Transform parentContainer;
    public Transform Content;
    public Transform Anchor;
    public UISprite spBg;
    public UIGrid grid;
    public UIEventListener BtnDownRole;
    public UIEventListener BtnUpRole;
    public UIEventListener BtnExpel;

    /// <summary>
    /// World-space point the menu is anchored to, kept for UpdatePosition.
    /// </summary>
    protected Vector3 mPos;

    /// <summary>
    /// True while shown; the background click dismisses only in this state.
    /// </summary>
    private bool isDisplaying = false;
    private Faction_Member currData;

    void Awake()
    {
        
    }
    void Start()
    {
    }

    /// <summary>
    /// from the msg to show the needed button to manage the member
    /// </summary>
    public void Display(Faction_Member data, Vector3 targetWorld)
    {
        //check the neccessary data
        if (CorpsData.Instance.GetPlayerFaction() == null)
        {
            return;
        }
        if (data == null)
        {
            return;
        }
        //if this memberdata that you clicked is yourself ,return
        if (data.roleId == CorpsData.Instance.playerCorpsData.roleId)
        {
            return;
        }
        //member is Leader,return
        if (data.factionRole == 1)
        {
            return;
        }
        //if the clicked member's post is not lower than yours ,return
        if (data.factionRole <= CorpsData.Instance.playerCorpsData.factionRole)
        {
            return;
        }

        currData = data;
        //get show need button
        bool haveUpgrade = CorpsData.Instance.GetRoleUpgradeStage(CorpsData.Instance.playerCorpsData,data);
        bool haveExpel = CorpsData.Instance.GetRoleExpelStage(CorpsData.Instance.playerCorpsData, data);
        bool haveDowngrade = CorpsData.Instance.GetRoleUpgradeStage(CorpsData.Instance.playerCorpsData, data);

        // A role 5 member never gets a demote button.
        if (haveDowngrade && data.factionRole == 5)
        {
            haveDowngrade = false;
        }
        //display button
        showNeedBtn(haveExpel, haveUpgrade, haveDowngrade);

        //display the whole view
        this.gameObject.SetActive(true);
        mPos = targetWorld;
        spBg.MarkAsChanged();
        // Runs after the menu is active and the background is marked changed, so the anchor is
        // placed against the current transform.
        UpdatePosition();
        isDisplaying = true;

        spBg.transform.GetComponent<UIEventListener>().onClick = delegate(GameObject go)
        {
            if (isDisplaying)
                Dismiss();
        };
        //onclick downrole
        BtnDownRole.onClick = delegate(GameObject p)
        {
            // The demote flag captured when the menu opened is checked again on click.
            if (haveDowngrade)
            {
                GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"),
                    string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001126, "是否确认降级玩家职位到{0}？"),CorpsData.Instance.corpsJobNameList[data.factionRole]),delegate()
                    {
                        GUIRadar.Instance.Show();
                        NetSender.Instance.faction_transfer_role(data.roleId, FactionTransferOpcodeEnum.DOWNGRADE,
                            delegate(Packet pdata)
                            { 
                                Faction_Transfer_Role_Res res = pdata.data as Faction_Transfer_Role_Res;
                                if (res.errorCode == 10000)
                                {
                                    dealAfterManage(LocalConfigManager.Instance.GetScriptWordByID(80000481, "降级玩家职位"));
                                }
                                else
                                {
                                    // On failure only the radar is hidden and the menu stays open.
                                    GUIRadar.Instance.Hide();
                                }
                            });
                        
                    });

                
            }
        };

        //onclick uprole
        BtnUpRole.onClick = delegate(GameObject p)
        {
            if (haveUpgrade)
            {
                string format = LocalConfigManager.Instance.GetScriptWordByID(80001127, "是否确认提升玩家职位到{0}？");
                // Promoting a role 2 member uses the transfer wording, and index factionRole-2 is
                // then 0, the title for role 1; a role 3 member reads index 1.
                if (data.factionRole == 2)
                {
                    format = LocalConfigManager.Instance.GetScriptWordByID(80001128, "是否确认转让{0}职位？");
                }
                GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"),
                    string.Format(format, CorpsData.Instance.corpsJobNameList[data.factionRole - 2]),
                    delegate()
                    {
                        GUIRadar.Instance.Show();
                        FactionTransferOpcodeEnum upgrade = FactionTransferOpcodeEnum.UPGRADE;
                        NetSender.Instance.faction_transfer_role(data.roleId, upgrade,
                            delegate(Packet pdata)
                                {
                                    Faction_Transfer_Role_Res res = pdata.data as Faction_Transfer_Role_Res;
                                    if (res.errorCode == 10000)
                                    {
                                        string str = LocalConfigManager.Instance.GetScriptWordByID(80000482, "提升玩家职位");

                                        dealAfterManage(str);
                                    }
                                    else
                                    {
                                        GUIRadar.Instance.Hide();
                                    }
                                });
                    });
                
            }
        };

        //onclick expel
        BtnExpel.onClick = delegate(GameObject p)
        {
            // This handler checks no flag; the button is visible only when haveExpel was true in
            // showNeedBtn.
            GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), LocalConfigManager.Instance.GetScriptWordByID(80000483, "是否确定从军团中驱逐该成员？"),
                delegate()
                {
                    GUIRadar.Instance.Show();
                    NetSender.Instance.faction_expel_member(data.roleId, delegate(Packet pdata)
                        {
                            Faction_Expel_Member_Res res = pdata.data as Faction_Expel_Member_Res;
                            if (res.errorCode == 10000)
                            {
                                dealAfterManage(LocalConfigManager.Instance.GetScriptWordByID(80000484, "驱逐成员"));
                            }
                            else
                            {
                                GUIRadar.Instance.Hide();
                            }
                        });
                });
        };
    }

    /// <summary>
    /// Enables buttons by count rather than by flag: 1 shows expel only, 2 adds promote, 3 adds
    /// demote. The height follows the same rule as showNeedBtn.
    /// </summary>
    void setContentHeight(int optNum)
    {
        BtnExpel.gameObject.SetActive(optNum > 0);
        BtnUpRole.gameObject.SetActive(optNum > 1);
        BtnDownRole.gameObject.SetActive(optNum > 2);
        int height = 90+(optNum-1)*50;
        spBg.height = height;
        Content.localPosition = new Vector3(Content.localPosition.x, height, 0);
    }

    /// <summary>
    /// Shows each button from its own flag, relays the grid and sizes the background to 90 plus 50
    /// per extra button: one gives 90, two 140, three 190. With no button it calls Dismiss and
    /// returns before changing the height.
    /// </summary>
    void showNeedBtn(bool haveExpel,bool haveUp,bool haveDown)
    {
        int optNums=0;
        BtnExpel.gameObject.SetActive(haveExpel);
        BtnUpRole.gameObject.SetActive(haveUp);
        BtnDownRole.gameObject.SetActive(haveDown);
        grid.Reposition();
        if(haveExpel) optNums++;
        if(haveUp) optNums++;
        if(haveDown) optNums++;

        if (optNums == 0)
        {
            Dismiss();
            return;
        }
        int height = 90 + (optNums - 1)*50;
        spBg.height = height;
        // Content's y is set to the same value as the background height.
        Content.localPosition = new Vector3(Content.localPosition.x, height, 0);
    }

    void dealAfterManage(string mes)
    {
        // The refresh is sent first, then the notice is shown and the menu closed straight away;
        // the radar is hidden only when the refresh replies.
        NetSender.Instance.faction_member_info(delegate(Packet da)
        {
            GUIRadar.Instance.Hide();
        });
        GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000485, "{0}成功！"), mes), UIUtil.Color32Define.Green);
        Dismiss();
    }

    protected void UpdatePosition()
    {
        // Converts the stored world point into this object's local space and moves Anchor there.
        Vector3 localPos = transform.InverseTransformPoint(mPos);
        Anchor.localPosition = localPos;
    }

    public void Dismiss()
    {
        this.gameObject.SetActive(false);
        isDisplaying = false;
        // Handlers are cleared so a later Display binds fresh closures for the new member.
        BtnUpRole.onClick = null;
        BtnDownRole.onClick = null;
        BtnExpel.onClick = null;
        spBg.transform.GetComponent<UIEventListener>().onClick = null;

    }
}
