/*
 * Sets up the corps management panel: the bulletin text, three dropdowns for corps type, combat
 * limit and camp limit, and the list of pending join applications. initestatus reads the player's
 * corps from CorpsData.Instance.playerCorpsData, shows the save button only to role 1 and, for
 * every other role, shows a clickForOfficer overlay that answers clicks with a tip.
 * showApplyMember then fetches the applications and hands them to setGriddata, which rebuilds the
 * grid with one CorpsManageItem per applicant.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;


public class CorpsManage : MonoBehaviour
{
    public UIEventListener BtnSave;
    public UIEventListener clickForOfficer;
    /// <summary>
    /// Guards the one-time wiring of BtnSave across repeated initestatus calls.
    /// </summary>
    private bool isInite;
    public Transform typeSelect;
    public Transform honorSelect;
    public Transform campSelect;
    public UIInput corpsBCAfter;
    public UIScrollView scrollview;
    public UIGrid grid;
    public GameObject itemprefab;

    void Start()
    {
    }
    public void initestatus()
    {
        // Hidden first so a leader does not keep an overlay that was shown during an earlier call
        // for another role.
        clickForOfficer.gameObject.SetActive(false);

        if (!isInite)
        {
            isInite = true;
            BtnSave.onClick = delegate(GameObject go) {

                // Index 0 of each dropdown is read as -1; for the combat limit any other index is
                // parsed from corpsCombatLimitList, e.g. index 2 holding "5000" gives 5000.
                int campType = campSelect.GetComponent<SelectComponent>().currentIndex == 0 ? -1 :
                                    campSelect.GetComponent<SelectComponent>().currentIndex;

                int honorRule = honorSelect.GetComponent<SelectComponent>().currentIndex == 0 ? -1 :
                                    int.Parse(CorpsData.Instance.corpsCombatLimitList[honorSelect.GetComponent<SelectComponent>().currentIndex]);

                int campRule = typeSelect.GetComponent<SelectComponent>().currentIndex == 0 ? -1 :
                                typeSelect.GetComponent<SelectComponent>().currentIndex;
            };
        }

        BtnSave.gameObject.SetActive(CorpsData.Instance.playerCorpsData.factionRole == 1);
        corpsBCAfter.value = CorpsData.Instance.playerCorpsData.faction.factionBulletin.factionBulletin;

        // A stored -1 maps to index 0 of the list, the same entry the save handler reads back as
        // -1.
        string curType = CorpsData.Instance.corpsTypeList[((CorpsData.Instance.playerCorpsData.faction.factionBase.factionType == -1) ? 0 :CorpsData.Instance.playerCorpsData.faction.factionBase.factionType)];
        typeSelect.GetComponent<SelectComponent>().initeStatus(CorpsData.Instance.corpsTypeList,curType,SelectComponent.CpmboboxType.none,true);

        // A combat limit of -1 is shown with the localized text for id 80000886 instead of a
        // number.
        string curCombat = CorpsData.Instance.playerCorpsData.faction.factionBase.cambatLimit == -1 ? LocalConfigManager.Instance.GetScriptWordByID(80000886, "无限制") :
                            CorpsData.Instance.playerCorpsData.faction.factionBase.cambatLimit + string.Empty;

        honorSelect.GetComponent<SelectComponent>().initeStatus(CorpsData.Instance.corpsCombatLimitList, curCombat, SelectComponent.CpmboboxType.none, true);

        string curCamp = CorpsData.Instance.corpsCampList[((CorpsData.Instance.playerCorpsData.faction.factionBase.campIDLimit == -1) ? 0 : CorpsData.Instance.playerCorpsData.faction.factionBase.campIDLimit)];
        campSelect.GetComponent<SelectComponent>().initeStatus(CorpsData.Instance.corpsCampList, curCamp, SelectComponent.CpmboboxType.campLimt, true);
        showApplyMember();
        if (CorpsData.Instance.playerCorpsData.factionRole != 1)
        {
            clickForOfficer.gameObject.SetActive(true);
            clickForOfficer.onClick = null;
            clickForOfficer.onClick = (GameObject go) =>
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000470, "抱歉，只有军团长才可修改军团信息！"), UIUtil.Color32Define.Green);
            };
        }
    }

    public void showApplyMember()
    {
        // Role 5 gets no application list, and no request is sent.
        if (CorpsData.Instance.playerCorpsData.factionRole == 5)
        {
            return;
        }
        NetSender.Instance.faction_get_all_apply(delegate(Packet pdata) {

            Faction_Get_All_Apply_Res data = pdata.data as Faction_Get_All_Apply_Res;
            if (data.errorCode == 10000)
            {
                setGriddata(data.factionMember);
            }
            else
            {
                //如果是没权限，说明职位已被撤除
                GUIRadar.Instance.Show();
                NetSender.Instance.faction_member_info(delegate(Packet da) {
                    GUIRadar.Instance.Hide();
                    Faction_Member_Info_Res roledata = da.data as Faction_Member_Info_Res;
                    // Set again after the member info reply, so the save button follows the
                    // player's role as CorpsData holds it at that point.
                    BtnSave.gameObject.SetActive(CorpsData.Instance.playerCorpsData.factionRole == 1);
                    if (roledata.errorCode == 10000)
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000471, "您在军团中职位已被降到团员！"),UIUtil.Color32Define.Green);
                    }
                });
            }
        });

    }
    void setGriddata(List<Faction_Member> listdata)
    {
        // Old rows are removed first, so an empty list leaves the grid empty.
        HelpUtil.ClearChild(grid.transform);

        foreach (Faction_Member d in listdata)
        {
            GameObject item = UnityEngine.Object.Instantiate(itemprefab) as GameObject;
            item.transform.parent = grid.transform;
            // Scale and position are reset after parenting so each row sits at the grid's own
            // scale before Reposition lays it out.
            item.transform.localScale = Vector3.one;
            item.transform.localPosition = Vector3.zero;

            item.GetComponent<CorpsManageItem>().setdata(d);
        }
        // Run after every row exists so the scroll view and grid measure the full list.
        scrollview.ResetPosition();
        grid.Reposition();

    }
}
