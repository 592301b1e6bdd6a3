/*
 * Fills a grid of mail recipients for the write-mail screen, either from the friend list held
 * locally or from the player's faction members fetched from the server. Two tabs pick the source,
 * and each rebuild clears the grid first. Clicking a row hands that person's name and id to the
 * GUIWriteMail component on parentContainer and highlights only that row. The close button asks
 * GUIWriteMail to restore its layout and then deactivates this panel.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class AddresseeContent : MonoBehaviour
{

    /// <summary>
    /// Friend starts at 1, so Corps is 2.
    /// </summary>
    public enum SeletedReceiveType
    {
        Friend = 1,

        Corps,
    }

    public GameObject parentContainer;

    public UIToggle friendTab;

    public UIToggle corpsTab;

    public UIGrid grid;

    public GameObject itemprefab;

    public UIEventListener closeBtn;


    private void Awake()
    {
    }

    void Start()
    {
        // onChange fires when a toggle turns off as well as on; the value check makes only the tab
        // that became active rebuild the grid.
        EventDelegate.Add(friendTab.onChange, () =>
        {
            if (friendTab.value)
            {
                setGridContent(SeletedReceiveType.Friend);
            }
        });
        EventDelegate.Add(corpsTab.onChange, () =>
        {
            if (corpsTab.value)
            {
                setGridContent(SeletedReceiveType.Corps);
            }
        });

        setGridContent(SeletedReceiveType.Friend);//默认朋友

        closeBtn.onClick = (go) =>
        {
            parentContainer.GetComponent<GUIWriteMail>().SetWriteContentPosition();
            this.gameObject.SetActive(false);
        };


    }


    /// <summary>
    /// Rebuilds the grid for the chosen source. The friend path fills the grid at once. The faction
    /// path returns immediately and fills the grid later in the server callback, so the grid stays
    /// empty until the reply arrives.
    /// </summary>
    public void setGridContent(SeletedReceiveType curType)
    {
        // Clearing first keeps rows from the other tab from mixing in.
        HelpUtil.ClearChild(grid.transform);

        if (curType == SeletedReceiveType.Friend)
        {
            List<Friend_Res> list = SocialData.Instance.mFriendList;
            foreach (Friend_Res fr in list)
            {
                // The prefab must have children named Avatar, name, lv and selectedBg, plus a
                // UIEventListener on its root, or the lookups below throw.
                GameObject go = Instantiate(itemprefab) as GameObject;
                go.transform.parent = grid.transform;
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = Vector3.zero;
                UISprite headIcon = go.transform.FindChild("Avatar").GetComponent<UISprite>();
                UIAtlasData.Instance.AssemBleAtlas(headIcon, fr.avatar);
                UILabel name = go.transform.FindChild("name").GetComponent<UILabel>();
                name.text = fr.roleName;
                UILabel lv = go.transform.FindChild("lv").GetComponent<UILabel>();
                // For example, generalDegree 12 shows as "LV.12".
                lv.text = string.Format("LV.{0}", fr.generalDegree);
                UIEventListener ue = go.GetComponent<UIEventListener>();
                // The row's record is stored in parameter, so the click handler reads the data of
                // the row that was clicked.
                ue.parameter = fr;
                ue.onClick = (g) =>
                {
                    Friend_Res d = ue.parameter as Friend_Res;
                    parentContainer.GetComponent<GUIWriteMail>().setSendMailContent(d.roleName, d.roleId);
                    // Every row is deselected and then the clicked one is selected, so at most one
                    // highlight shows.
                    for (int i = 0; i < grid.transform.childCount; i++)
                    {
                        grid.transform.GetChild(i).FindChild("selectedBg").gameObject.SetActive(false);
                    }
                    g.transform.FindChild("selectedBg").gameObject.SetActive(true);
                };
            }
            // The scroll view is reset and the grid laid out after all rows are added, so the new
            // list starts at its top.
            UIScrollView scroview = grid.transform.parent.GetComponent<UIScrollView>();
            scroview.ResetPosition();
            grid.Reposition();
        }
        else
        {
            if (CorpsData.Instance.GetPlayerFaction() != null)
            {
                NetSender.Instance.faction_get_all_member(CorpsData.Instance.GetPlayerFaction().factionId, (Packet pdata) =>
                {
                    Faction_Get_All_Member_Res fg = pdata.data as Faction_Get_All_Member_Res;
                    // Rows are built only when errorCode is 10000; any other reply leaves the grid
                    // empty.
                    if (fg.errorCode == 10000)
                    {
                        foreach (Faction_Member fm in fg.factionMember)
                        {
                            // The player's own entry is skipped, so it never appears as a
                            // recipient.
                            if (fm.roleId != (int)PlayerData.Instance.roleID)
                            {
                                GameObject go = Instantiate(itemprefab) as GameObject;
                                go.transform.parent = grid.transform;
                                go.transform.localScale = Vector3.one;
                                go.transform.localPosition = Vector3.zero;
                                UISprite headIcon = go.transform.FindChild("Avatar").GetComponent<UISprite>();
                                UIAtlasData.Instance.AssemBleAtlas(headIcon, fm.avatar);
                                UILabel name = go.transform.FindChild("name").GetComponent<UILabel>();
                                name.text = fm.roleName;
                                UILabel lv = go.transform.FindChild("lv").GetComponent<UILabel>();
                                lv.text = string.Format("LV.{0}", fm.roleDegree);
                                UIEventListener ue = go.GetComponent<UIEventListener>();
                                ue.parameter = fm;
                                go.GetComponent<UIEventListener>().onClick = (g) =>
                                {
                                    Faction_Member d = ue.parameter as Faction_Member;
                                    parentContainer.GetComponent<GUIWriteMail>().setSendMailContent(d.roleName, d.roleId);
                                    for (int i = 0; i < grid.transform.childCount; i++)
                                    {
                                        grid.transform.GetChild(i).FindChild("selectedBg").gameObject.SetActive(false);
                                    }
                                    g.transform.FindChild("selectedBg").gameObject.SetActive(true);
                                };
                            }
                        }
                        UIScrollView scroview = grid.transform.parent.GetComponent<UIScrollView>();
                        scroview.ResetPosition();
                        grid.Reposition();
                    }
                });
            }
            else
            {
                // Without a faction no request is sent; a localized tip is shown in green and the
                // grid stays cleared.
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001241, "您没有加入任何军团！"), UIUtil.Color32Define.Green);
            }
        }

    }






}
