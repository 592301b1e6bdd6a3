/*
 * Drives the corps search tab: a list of factions, and a detail view for one faction with its
 * stats, member list and an apply or quit button. initeStatus wires the search and back buttons
 * once, then returns to the list view and runs a search with the current text. Selecting a
 * faction, from this list or from a ranking tab via setToApplyPanel, fills the detail view,
 * requests its members and rebinds the buttons to that faction. isSearchFrom and fromTab record
 * whether the detail came from another tab, so back returns there instead of to the list.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class CorpsSearch : MonoBehaviour {

    public UIToggle tab1;
    public UIToggle tab4;
    public UIEventListener BtnApplyCorps;        //申请加入军团
    public UIEventListener BtnQuitCorps;        //退出军团
    public UIEventListener BtnSearchCorps;
    public UIEventListener backBtn;
    public UIScrollView scrollview;
    public UIGrid grid;
    public GameObject itemSearchPrefab;
    public UILabel searchText;
    public GameObject beforeContainer;
    public GameObject afterContainer;

    public UILabel corpsName;
    public UILabel corpsLV;
    public UILabel corpsBC;
    public UILabel corpsHonorSum;
    public UILabel corpsPeople;
    public UILabel corpsType;
    public UILabel corpsHonorLimt;
    public UILabel corpsCampLimit;

    public UIScrollView Memscrollview;
    public UIGrid Memgrid;
    public GameObject itemMemberPrefab;

    public GameObject expProcess;

    /// <summary>
    /// Makes the button wiring in initeStatus happen only on the first call.
    /// </summary>
    bool isInite = false;
    /// <summary>
    /// Set by setToApplyPanel; true when the detail view was opened from another tab, whose toggle
    /// is held in fromTab.
    /// </summary>
    bool isSearchFrom = false;
    UIToggle fromTab;
    static NetManager.RevCallBackWithPacket bcl;

    Faction currentFaction = null;

    void Start()
    {

    }

    public void initeStatus()
    {
        if (!isInite)
        {
            isInite = true;
            BtnSearchCorps.onClick = searchClick;
            backBtn.onClick = backBtnClick;
        }
        // Every call resets to the list view and searches again, not only the first.
        setSearchStatus(true);
        searchClick(null);
    }

    void backBtnClick(GameObject go)
    {
        // Coming from another tab, back clears the flag and reactivates that tab, and a null
        // fromTab only clears the flag; otherwise back returns to the list view.
        if (isSearchFrom)
        {
            isSearchFrom = false;
            if (fromTab != null)
            {
                fromTab.value = true;
            }
        }
        else
        {
            setSearchStatus(true);
        }
    }

    void searchClick(GameObject go)
    {
        // The radar is shown before GetAllCorps receives the typed search text.
        GUIRadar.Instance.Show();
        GetAllCorps(searchText.text);
    }

    void GetAllCorps(string fname)
    {
    }

    public void showRankDetail(Faction_Get_All_Faction_Res res)
    {
        HelpUtil.ClearChild(grid.transform);
        // Each row keeps its Faction in the listener parameter, which the click passes to
        // setToApplyPanel with default arguments, so back from the detail returns to the list.
        foreach (Faction item in res.factionByCombat)
        {
            GameObject mitem = Instantiate(itemSearchPrefab) as GameObject;
            mitem.transform.parent = grid.transform;
            mitem.transform.localScale = Vector3.one;
            mitem.transform.localPosition = Vector3.zero;
            mitem.GetComponent<CorpsSearchItem>().setdata(item);
            mitem.GetComponent<UIEventListener>().parameter = item;
            mitem.GetComponent<UIEventListener>().onClick = (p) =>
            {
                setToApplyPanel(mitem.GetComponent<UIEventListener>().parameter);
            };
        }
        // Scrolls back to the top and lays out the newly added rows.
        scrollview.ResetPosition();
        grid.Reposition();
    }

    public void setToApplyPanel(object data, bool fromSearch = false,UIToggle tab = null)
    {
        // data must be a Faction or the cast throws; it is stored in currentFaction, which the
        // apply handler reads when tapped.
        currentFaction = (Faction)data;
        isSearchFrom = fromSearch;
        fromTab = tab;
        setAfterSearch(data);
        //请求军团成员数据
        getMemberInfo(data);
        // Both button handlers are replaced on each call so they act on the faction just shown.
        BtnApplyCorps.onClick = null;
        BtnApplyCorps.onClick = (go) =>
        {
            // Players with generalDegree below 10 get a tip and no request is sent.
            if (PlayerData.Instance.playerRoleDegree.generalDegree < 10)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000492, "申请进入公会需要玩家10级以上！"), UIUtil.Color32Define.Green);
                return;
            }
            GUIRadar.Instance.Show();
            NetSender.Instance.faction_apply(currentFaction.factionId, (px) =>
            {
                Faction_Apply_Add_Res res = (Faction_Apply_Add_Res)px.data;
                if (res.errorCode == 10000)
                {
                    // After a successful apply, member info is refetched: if the player now has a
                    // faction the join took effect and the view returns to the list, otherwise the
                    // application is pending.
                    NetSender.Instance.faction_member_info((pd) =>
                    {
                        GUIRadar.Instance.Hide();
                        Faction_Member_Info_Res data1 = pd.data as Faction_Member_Info_Res;
                        if (data1.errorCode == 10000)
                        {
                            if (data1.factionMember != null && data1.factionMember.faction != null)
                            {
                                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000493, "恭喜玩家您加入公会！"), UIUtil.Color32Define.Green);
                                setSearchStatus(true);
                            }
                            else
                            {
                                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000494, "已申请加入公会，请等待会长同意即可！"), UIUtil.Color32Define.Green);
                            }
                        }
                    });
                }
                else
                {
                    GUIRadar.Instance.Hide();
                }
            });
        };

        BtnQuitCorps.onClick = null;
        BtnQuitCorps.onClick = (go) =>
        {
            dismisCorps();
        };
    }

    void dismisCorps()
    {
        // A member with factionRole 1 cannot leave while factionCurrentNumber is above 1; e.g.
        // role 1 with 3 members stops here, while role 1 alone goes on to dismiss.
        if (CorpsData.Instance.playerCorpsData.factionRole == 1 && CorpsData.Instance.playerCorpsData.faction.factionCurrentNumber > 1)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000466, "军团中有其他成员，不可解散军团！"), UIUtil.Color32Define.Green);
            GUIRadar.Instance.Hide();
            return;
        }

        GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), LocalConfigManager.Instance.GetScriptWordByID(80000496, "是否退出军团？"), () =>
        {
            GUIRadar.Instance.Show();
            // Role 1 dismisses the faction and any other role quits it; on success both swap the
            // buttons, refresh member info and then hide tab4.
            if (CorpsData.Instance.playerCorpsData.factionRole == 1)
            {
                NetSender.Instance.faction_dismiss((p) =>
                {
                    Faction_Dismiss_Res res = (Faction_Dismiss_Res)p.data;
                    if (res.errorCode == 10000)
                    {
                        BtnQuitCorps.gameObject.SetActive(false);
                        BtnApplyCorps.gameObject.SetActive(true);
                        NetSender.Instance.faction_member_info((ps) =>
                        {
                            tab4.gameObject.SetActive(false);
                            GUIRadar.Instance.Hide();
                        });
                    }
                    else
                    {
                        // A failed reply only hides the radar and leaves the buttons as they were.
                        GUIRadar.Instance.Hide();
                    }
                });
            }
            else
            {
                NetSender.Instance.faction_quit((p) =>
                {
                    Faction_Quit_Res res = (Faction_Quit_Res)p.data;
                    if (res.errorCode == 10000)
                    {
                        BtnQuitCorps.gameObject.SetActive(false);
                        BtnApplyCorps.gameObject.SetActive(true);
                        NetSender.Instance.faction_member_info((ps) =>
                        {
                            tab4.gameObject.SetActive(false);
                            // After quitting, member info is requested a second time inside the
                            // first callback, and the radar is hidden only when that reply
                            // arrives.
                            NetSender.Instance.faction_member_info((pd) =>
                            {
                                GUIRadar.Instance.Hide();
                            });
                        });
                    }
                    else
                    {
                        GUIRadar.Instance.Hide();
                    }
                });
            }
        });
    }

    void getMemberInfo(object data)
    {
        Faction fdata = (Faction)data;
        // Members are fetched for the shown faction; a reply other than 10000 leaves the previous
        // member grid in place.
        NetSender.Instance.faction_get_all_member(fdata.factionId, new NetManager.RevCallBackWithPacket((p) =>
        {
            Faction_Get_All_Member_Res res = (Faction_Get_All_Member_Res)p.data;
            if (res.errorCode == 10000)
            {
                showCorpsMemberDetail(res.factionMember);
            }
        }));
    }

    /// <summary>
    /// Clears and rebuilds the member grid with one CorpsMemberItem per entry; fmList must not be
    /// null.
    /// </summary>
    public void showCorpsMemberDetail(List<Faction_Member> fmList)
    {
        HelpUtil.ClearChild(Memgrid.transform);
        foreach (var item in fmList)
        {
            GameObject mitem = Instantiate(itemMemberPrefab) as GameObject;
            mitem.transform.parent = Memgrid.transform;
            mitem.transform.localScale = Vector3.one;
            mitem.transform.localPosition = Vector3.zero;
            mitem.GetComponent<CorpsMemberItem>().setdata(item, null);
        }
        Memscrollview.ResetPosition();
        Memgrid.Reposition();
    }

    void setAfterSearch(object data)
    {
        // Switching to the detail view first also shows the back button.
        setSearchStatus(false);
        Faction fdata = (Faction)data;
        // The level table entry supplies factionMaxNumber for the member count, e.g. "12/30".
        DicFactionDegreeExp dicLevelData = LocalConfigManager.Instance.GetDicFactionDegreeExp(fdata.factionDegree.factionDegree);
        corpsName.text = fdata.factionBase.factionName;
        corpsLV.text = fdata.factionDegree.factionDegree + string.Empty;
        corpsBC.text = fdata.factionBulletin.factionBulletin;
        corpsHonorSum.text = fdata.factionBase.factionCombat + string.Empty;
        corpsPeople.text = string.Format("{0}/{1}", fdata.factionCurrentNumber, dicLevelData.factionMaxNumber);
        // A factionType or campIDLimit of -1 is read as index 0 of the text lists.
        corpsType.text = CorpsData.Instance.corpsTypeList[fdata.factionBase.factionType == -1 ? 0 : fdata.factionBase.factionType];
        // When factionCombat is -1 the label shows the localized no-limit word, otherwise the
        // number itself.
        corpsHonorLimt.text = fdata.factionBase.factionCombat == -1 ? LocalConfigManager.Instance.GetScriptWordByID(80000886, "无限制") : fdata.factionBase.factionCombat + string.Empty;
        corpsCampLimit.text = CorpsData.Instance.corpsCampList[fdata.factionBase.campIDLimit == -1 ? 0 : fdata.factionBase.campIDLimit];
        UISprite campIcon = corpsCampLimit.transform.FindChild("Sprite_Camp").GetComponent<UISprite>();
        // The camp sprite uses the raw campIDLimit, so -1 matches no case.
        SetCampSpriteIcon(campIcon, fdata.factionBase.campIDLimit);

        expProcess.transform.FindChild("processNum").GetComponent<UILabel>().text = string.Format("{0}/{1}", fdata.factionDegree.factionExp, fdata.factionDegree.nextLevelExp);
        // Fill is exp over next-level exp in float, e.g. 300 of 1200 gives 0.25.
        expProcess.transform.FindChild("process").GetComponent<UISprite>().fillAmount = fdata.factionDegree.factionExp * 1.0f / fdata.factionDegree.nextLevelExp;

        //判断退出还是申请 BtnQuitCorps 退出军团
        if (CorpsData.Instance.playerCorpsData.faction == null)
        {
            // No faction shows only apply; viewing your own faction shows quit unless factionRole
            // is 1; any other faction hides both buttons.
            BtnApplyCorps.gameObject.SetActive(true);
            BtnQuitCorps.gameObject.SetActive(false);
        }
        else
        {
            if (CorpsData.Instance.playerCorpsData.faction.factionId == fdata.factionId)
            {
                BtnApplyCorps.gameObject.SetActive(false);
                if (CorpsData.Instance.playerCorpsData.factionRole != 1)
                { BtnQuitCorps.gameObject.SetActive(true); }
                else
                { BtnQuitCorps.gameObject.SetActive(false); }
            }
            else
            {
                BtnApplyCorps.gameObject.SetActive(false);
                BtnQuitCorps.gameObject.SetActive(false);
            }
        }
    }

    void setSearchStatus(bool ishow)
    {
        // true shows the list and hides detail and back; false does the reverse.
        beforeContainer.SetActive(ishow);
        afterContainer.SetActive(!ishow);
        backBtn.gameObject.SetActive(!ishow);
    }

    void SetCampSpriteIcon(UISprite sprite, int campId)
    {
        // Values outside the three handled camps leave the sprite name empty.
        PlayerData.ECampType eCampType = (PlayerData.ECampType)campId;
        string campIconName = string.Empty;
        switch (eCampType)
        {
            case PlayerData.ECampType.AlliedArmies:
                campIconName = "Icon_zhenying01";
                break;
            case PlayerData.ECampType.GermanArmies:
                campIconName = "Icon_zhenying02";
                break;
            case PlayerData.ECampType.SovietArmies:
                campIconName = "Icon_zhenying03";
                break;
        }
        sprite.spriteName = campIconName;
    }
}
