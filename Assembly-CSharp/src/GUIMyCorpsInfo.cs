/*
 * Shows a guild's information window in one of three panels: a create/search panel when Show gets
 * no faction, and an info panel for the player's own guild or another guild when Show gets one.
 * Show chooses the panel and registers three observers; Hide unregisters them and stops the
 * refresh coroutine, so the two must be called as a pair. Header labels are filled by
 * setCorpBaseInfo from network replies or cached CorpsData, and the member list goes through
 * setMemberInfo and then showCorpsMemberDetail. OnClick dispatches by GameObject name, and most
 * branches open another window asynchronously and hide this one from that window's ready callback.
 * The viewed faction (corpsData), currShowType and isShowList are shared across these paths.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using rennotia;

public class GUIMyCorpsInfo : GUIWindow {

    //创建军团
    public Transform loadTureBg;    //加载军团信息
    public Transform createCorpsTrans;//界面一：不属于任何军团时
    public Transform FinishCreateCorpsTrans;//界面二：已属于某军团时

    public Transform OfficerCorpsTrans;
    public UIEventListener BtnToSearch;
    /// <summary>
    /// Holds the creation cost as plain text; OnClick parses it back with int.Parse for the
    /// affordability check, so it must stay an integer string.
    /// </summary>
    public UILabel needDiamond;  

    public UIEventListener BtnQuitCorps;
    
    //界面二
    public UIEventListener BtnCorpsMember;
    public UIEventListener BtnJoinCorps;
    public GameObject BtnContainer;
    public GameObject memberListContainer;
    public Transform btnCorpsWar;

    public UISprite corpsIcon;
    public Transform corpsIconAni;
    public UILabel corpsNameAfter;
    public UILabel corpsLVAfter;
    public UILabel corpsBCAfter;
    public UILabel corpsHonorSumAfter;
    public UILabel corpsPeopleAfter;
    public UILabel corpsTypeAfter;
    public UILabel corpsHonorLimtAfter;
    public UILabel corpsCampLimitAfter;

    public UIScrollView Memscrollview;
    public UIGrid Memgrid;
    public GameObject itemMemberPrefab;

    public GameObject expProcess;
    
    public CorpsMemberManage MemberManage;
    /// <summary>
    /// The panel last passed to showCurrContent; the Back button reads it to decide between
    /// returning to the info panel and opening the rank window.
    /// </summary>
    private ShowContent currShowType = ShowContent.None;
    /// <summary>
    /// The faction being viewed, taken from Show's argument; null means the create/search panel.
    /// Compared by factionId with the player's own faction to tell own guild from another's, and
    /// replaced by the joined faction after an instant join.
    /// </summary>
    private rennotia.Faction corpsData;
    /// <summary>
    /// Toggled only by swapContent; true while the member list replaces the function button
    /// container.
    /// </summary>
    private bool isShowList = false;

    /// <summary>
    /// showCurrContent turns on only the panel whose value equals the chosen type, so None, or any
    /// value without a matching panel, leaves all three panels hidden.
    /// </summary>
    public enum ShowContent
    {
        createCorpsTrans = 1,
        creatingCorpsTrans = 2,
        FinishCreateCorpsTrans = 3,
        OfficerCorpsTrans = 4,
        None=5,
    }

    public override void Awake()
    {
        base.Awake();
        // Starting at None keeps every panel hidden and the refresh coroutine stopped until Show
        // chooses the real panel.
        showCurrContent( ShowContent.None);
        loadTureBg.GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("BGG1");
        needDiamond.text = string.Format("{0}", CorpsData.Instance.CreateCorpsCost);
        // EnableCorpsBtn only recolours the button, so clicks still reach OnClick, where
        // Btn_CorpsWar just shows a not-open tip.
        EnableCorpsBtn(btnCorpsWar, false);
    }

    public override void Show(object data = null)
    {
        // Red dots are first set from cached CorpsData, then the panel is chosen, then the
        // observers are registered; Hide unregisters the same three handlers.
        base.Show(data);
        CorpsHaveApplyOrHelp();
        corpsData = data as rennotia.Faction;//界面二
        if (corpsData == null)//界面一
        {
            showCurrContent(ShowContent.createCorpsTrans);
        }
        else//界面二
        {
            NetSender.Instance.Faction_Tips();//请求显示军团申请与帮助红点
            showCurrContent(ShowContent.FinishCreateCorpsTrans,corpsData);
        }

        ObserverManager.Instance.Register(ObserverManager.EType.PlayerCorpsDataChange, corpsDataChange);
        ObserverManager.Instance.Register(ObserverManager.EType.CorpsHaveApplyOrHelp, CorpsHaveApplyOrHelp);//监听军团信息更新
        ObserverManager.Instance.Register(ObserverManager.EType.ReceiveCorpsNewMember, ReceiveCorpsNewMember);//监听军团信息更新
    }

    /// <summary>
    /// Refetches the player's own membership and refreshes only the header, and only when nothing
    /// is being viewed or the viewed guild is the player's own, so another guild's header is never
    /// overwritten with the player's guild data.
    /// </summary>
    void ReceiveCorpsNewMember(params object[] data)
    {
        NetSender.Instance.faction_member_info(delegate(Packet pd)
        {
            Faction_Member_Info_Res res = pd.data as Faction_Member_Info_Res;
            if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK)
            {
                if (res.factionMember != null && res.factionMember.faction != null
                    && (corpsData == null || corpsData.factionId == res.factionMember.faction.factionId))
                {
                    setCorpBaseInfo(res.factionMember.faction);
                }
            }
        });
    }

    /// <summary>
    /// 军团是否申请或支援
    /// </summary>
    void CorpsHaveApplyOrHelp(params object[] data)
    {
        // The apply dot needs pending applications and a role value below FactionRoleMember, the
        // same test Btn_CorpsManage uses. For example, applyNum 3 with a role equal to
        // FactionRoleMember leaves the dot hidden.
        bool isHaveApplyBtn = CorpsData.Instance.playerCorpsApplyAndHelp != null && CorpsData.Instance.playerCorpsApplyAndHelp.applyNum > 0
           && CorpsData.Instance.playerCorpsData != null && CorpsData.Instance.playerCorpsData.factionRole < (int)rennotia.FactionRoleEnum.FactionRoleMember;

        bool isHaveHelpBtn = CorpsData.Instance.playerCorpsApplyAndHelp != null && CorpsData.Instance.playerCorpsApplyAndHelp.helpNum > 0;
        bool isCanBattle = CorpsData.Instance.playerCorpsApplyAndHelp != null && CorpsData.Instance.playerCorpsApplyAndHelp.isBattleOpen;

        // Each dot is a child found by path under BtnContainer, and the three are toggled
        // independently of one another.
        UIUtil.ActiveChildInSafe(BtnContainer.transform, "Btn_CorpsManage/SpriteNotify", isHaveApplyBtn);
        UIUtil.ActiveChildInSafe(BtnContainer.transform, "Btn_CorpsHelp/SpriteNotify", isHaveHelpBtn);
        UIUtil.ActiveChildInSafe(BtnContainer.transform, "Btn_CorpsWar/SpriteNotify", isCanBattle);
    }

    /// <summary>
    /// Uses the cached playerCorpsData instead of a request, refreshing the header and the member
    /// list when the viewed guild is the player's own or none is set.
    /// </summary>
    void corpsDataChange(params object[] data)
    {
            if (CorpsData.Instance.playerCorpsData != null && CorpsData.Instance.playerCorpsData.faction != null
                && (corpsData == null || corpsData.factionId == CorpsData.Instance.playerCorpsData.faction.factionId))
            {
                setCorpBaseInfo(CorpsData.Instance.playerCorpsData.faction);
                setMemberInfo(CorpsData.Instance.playerCorpsData.faction.factionId);
            }
    }

    /// <summary>
    /// Branches that return early (the failed create checks and Btn_CorpsWar) skip base.OnClick;
    /// every other click reaches it after its branch runs. Windows are hidden in the
    /// ShowWindowAsync callback, so this one stays up until the next one is ready.
    /// </summary>
    protected override void OnClick(GameObject go)
    {
        string name = go.name;
        if (name.Equals("BtnChangeToCreateCorps"))//点击创建军团按钮,进入创建军团界面
        {
            // The level check comes before the cost check, so an under-level player only sees the
            // level tip.
            if (PlayerData.Instance.playerRoleDegree.generalDegree < 20)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000460, "创建公会需要玩家20级以上！"), UIUtil.Color32Define.Green);
                return;
            }

            // Compares the cost parsed from the label with the count returned for the Headquarters
            // resource type; a cost of 500 against a count of 499 shows the tip and returns.
            if (int.Parse(needDiamond.text) > PlayerData.Instance.GetResourceNum(BuildingData.EBuildingFunctionType.Headquarters))
            {
                GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000461, "创建公会需要{0}钻石！"), needDiamond.text), UIUtil.Color32Define.Green);
                return;
            }

            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001276, "跳转到创建公会按钮"));
            GUIManager.Instance.ShowWindowAsync<GUICorpsBaseInfo>(GUICorpsBaseInfo.BaseInfoType.CreateCorps, (gui) =>
            {
                Hide();
            });
        }
        else if (name.Equals("BtnSearch"))//点击查询军团按钮,进入查询军团界面
        {
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001277, "跳转到查询公会按钮"));
            GUIManager.Instance.ShowWindowAsync<GUICorpsRank>(GUICorpsRank.ShowType.SearchType, (gui) =>
            {
                Hide();
            });
        }
        else if (name.Equals("BtnQuit"))//退出军团
        {
            QuitCorpsOperation();
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001278, "退出公会按钮"));
        }
        else if (name.Equals("BtnCorpsBaseInfo"))//修改军团基本信息
        {
            if (CorpsData.Instance.isAbleToAlterCorps(CorpsData.Instance.playerCorpsData))
            {
                GUIManager.Instance.ShowWindowAsync<GUICorpsBaseInfo>(GUICorpsBaseInfo.BaseInfoType.AleterCorps, (gui) =>
                {
                    Hide();
                });
            }
            else
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000814, "不好意思，您无修改公会基本信息的权限！"), UIUtil.Color32Define.Green);
            }
        }
        else if (name.Equals("BackBtnClick"))//返回按钮
        {
            // From the officer panel, Back returns to the info panel with no faction argument, so
            // setAfterSearch falls back to the player's own faction; from any other panel it opens
            // the rank window.
            if (currShowType == ShowContent.OfficerCorpsTrans)
            {
                showCurrContent(ShowContent.FinishCreateCorpsTrans);
            }
            else
            {
                GUIManager.Instance.ShowWindowAsync<GUICorpsRank>(GUICorpsRank.ShowType.RankType, (gui) =>
                {
                    Hide();
                });
            }
        }
        else if (name.Equals("BtnMemberList"))//点击军团成员列表按钮
        {
            swapContent();

            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001279, "查看公会成员按钮"));
        }
        else if (name.Equals("BtnCorpsRank"))//点击军团排行榜按钮 
        {
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001280, "公会排行榜按钮"));
            GUIManager.Instance.ShowWindowAsync<GUICorpsRank>(GUICorpsRank.ShowType.RankType, (gui) =>
            {
                Hide();
            });
        }
        else if (name.Equals("BtnCorpsShop"))//军团商店按钮
        {
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001281, "公会商店按钮"));
            GUIManager.Instance.ShowWindowAsync<GUICorpsShop>(null, (gui) =>
            {
                Hide();
            });
        }
        else if (name.Equals("Btn_CorpsHelp"))//军团帮助
        {
            // isBelongToCorps receives the message for the not-in-guild case, and the help window
            // opens only when it returns true.
            if (CorpsData.Instance.isBelongToCorps(LocalConfigManager.Instance.GetScriptWordByID(80000815, "玩家不属于任何一个军团，不可进行军团帮助！")))
            {
                TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001282, "公会帮助按钮"));
                GUIManager.Instance.ShowWindowAsync<GUICorpsHelp>(null, (gui) =>
                {
                    Hide();
                });
            }
        }
        else if (name.Equals("Btn_DiscoverCorps"))//军团研发
        {
            if (CorpsData.Instance.isBelongToCorps(LocalConfigManager.Instance.GetScriptWordByID(80000816, "玩家不属于任何一个军团，不可进行军团科技研发！")))
            {
                TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001283, "公会研发按钮"));
                GUIManager.Instance.ShowWindowAsync<GUICorpsTech>(null, (gui) =>
                {
                    Hide();
                });
            }
        }
        else if (name.Equals("Btn_DonateCorps"))//军团捐献
        {
            // Here the analytics event is sent before the membership check, unlike the other
            // guarded branches.
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001284, "公会贡献按钮"));
            if (CorpsData.Instance.isBelongToCorps(LocalConfigManager.Instance.GetScriptWordByID(80000817, "玩家不属于任何一个军团，不可进行军团捐献！")))
            {
                GUIRadar.Instance.Show();
                // The radar is hidden on any reply before the error code is checked; on success
                // the reply is handed to the donate window through showDetails before this window
                // hides.
                NetSender.Instance.faction_Donate_Info(delegate(Packet p)
                {
                    Faction_Donate_Info_Res res = p.data as Faction_Donate_Info_Res;
                    GUIRadar.Instance.Hide();
                    if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK)
                    {
                        GUIManager.Instance.ShowWindowAsync<GUICorpsDonate>(null, (gui) =>
                        {
                            gui.showDetails(res);
                            Hide();
                        });
                    }
                });
            }
        }
        else if (name.Equals("Btn_DonateRank"))//军团捐献排行
        {
            if (CorpsData.Instance.isBelongToCorps(LocalConfigManager.Instance.GetScriptWordByID(80000818, "玩家不属于任何一个军团,没有军团捐献！")))
            {
                TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001285, "公会贡献排行按钮"));
                GUIManager.Instance.ShowWindowAsync<GUICorpsDonateRank>(null, (gui) =>
                {
                    Hide();
                });
            }
        }
        else if (name.Equals("Btn_CorpsManage"))//军团管理
        {
            // Reads playerCorpsData directly; only roles with a value below FactionRoleMember may
            // open the management window.
            if (CorpsData.Instance.playerCorpsData.factionRole < (int)rennotia.FactionRoleEnum.FactionRoleMember)
            {
                TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001286, "公会管理按钮"));
                GUIManager.Instance.ShowWindowAsync<GUICorpsModify>(null, (gui) =>
                {
                    Hide();
                });
            }
            else
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000819, "你无权利管理军团。"), UIUtil.Color32Define.Green);
            }
        }
        else if (name.Equals("BtnJoin"))//申请加入军团
        {
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001287, "加入公会按钮"));
            ApplyToCorps();

        }
        else if (name.Equals("Btn_InviteItem"))//点击邀请玩家按钮
        {
            if (CorpsData.Instance.isAbleToApplyCorps(CorpsData.Instance.playerCorpsData))
            {
                TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001288, "邀请玩家按钮"));
                GUIManager.Instance.ShowWindowAsync<GUICorpsInvitation>(null, (gui) =>
                {
                    Hide();
                });
            }
            else
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000820, "不好意思，您无邀请玩家进入公会的权限！"), UIUtil.Color32Define.Green);
            }
        }
        else if (name.Equals("Btn_CorpsWar"))//军团战
        {
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001289, "军团战按钮"));
            // Only a tip is shown; the return also skips base.OnClick for this button.
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001290, "军团战暂未开启！"), UIUtil.Color32Define.Green);
            return;
        }
        else if (name.Equals("Btn_CorpsTerritory"))//军团领地
        {
            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001291, "军团领地按钮"));
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001091, "暂未开放，敬请期待！"), UIUtil.Color32Define.Green);
        }
        base.OnClick(go);
    }

    /// <summary>
    /// Opening the list fetches members for corpsData, so corpsData must be set. The button label
    /// then names the other view: "functions" while the list is shown, "member list" while the
    /// buttons are shown.
    /// </summary>
    private void swapContent()
    {
        string text = string.Empty;
        if (isShowList)
        {
            isShowList = false;
            text = LocalConfigManager.Instance.GetScriptWordByID(80000821, "成员列表");
        }
        else
        {
            isShowList = true;
            setMemberInfo(corpsData.factionId);
            text = LocalConfigManager.Instance.GetScriptWordByID(80000822, "军团功能");
        }


        BtnCorpsMember.transform.FindChild("Label").GetComponent<UILabel>().text = text;

        BtnContainer.gameObject.SetActive(!isShowList);
        memberListContainer.gameObject.SetActive(isShowList);
    }

    /// <summary>
    /// The unregister calls are skipped when no ObserverManager instance exists. The coroutine is
    /// stopped by name because it is always started by name.
    /// </summary>
    public override void Hide()
    {
        if (ObserverManager.Instance != null)
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.PlayerCorpsDataChange, corpsDataChange);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.CorpsHaveApplyOrHelp, CorpsHaveApplyOrHelp);//监听军团信息更新
            ObserverManager.Instance.UnRegister(ObserverManager.EType.ReceiveCorpsNewMember, ReceiveCorpsNewMember);//监听军团信息更新
        }
        StopCoroutine("continueUpdataCorpsData");
        base.Hide();
    }

    //加入公会
    private void ApplyToCorps()
    {
        if (PlayerData.Instance.playerRoleDegree.generalDegree < 10)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000492, "申请进入公会需要玩家10级以上！"), UIUtil.Color32Define.Green);
            return;
        }

        if (PlayerData.Instance.playerRoleBase.campId != corpsData.factionBase.factionCamp)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001435, "阵营不符！"), UIUtil.Color32Define.Green);
            return;
        }

        GUIRadar.Instance.Show();
        NetSender.Instance.faction_apply(corpsData.factionId, delegate(Packet px)
        {
            Faction_Apply_Add_Res res = (Faction_Apply_Add_Res)px.data;
            if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK)
            {
                //自由审批的军团(factionType<=0，-1为旧数据)，申请进入就直接自动加入
                if (corpsData.factionBase.factionType <= 0)
                {
                    NetSender.Instance.faction_member_info(delegate(Packet pd)
                    {
                        GUIRadar.Instance.Hide();
                        // The role and battle-unit requests are sent for the new membership; the
                        // role request goes out even if the membership reply carries an error.
                        NetSender.Instance.SendPlayerRoleReq();
                        Faction_Member_Info_Res res2 = pd.data as Faction_Member_Info_Res;
                        if (res2.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK)
                        {
                            if (res2.factionMember != null && res2.factionMember.faction != null)
                            {
                                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000493, "恭喜玩家您加入公会！"), UIUtil.Color32Define.Green);
            
                                // The cached membership and the viewed faction are both replaced
                                // before the panel is rebuilt, so showCurrContent and
                                // setAfterSearch treat this guild as the player's own and show the
                                // quit and member buttons instead of the join button.
                                CorpsData.Instance.playerCorpsData = res2.factionMember;
                                corpsData = res2.factionMember.faction;
                                showCurrContent(ShowContent.FinishCreateCorpsTrans, corpsData);

                                NetSender.Instance.Player_Battle_Unit_Req();
                            }
                        }
                    });
                }
                else
                {
                    GUIRadar.Instance.Hide();
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000494, "已申请加入公会，请等待会长同意即可！"), UIUtil.Color32Define.Green);
                    Hide();
                }

            }
            else
            {
                GUIRadar.Instance.Hide();
            }
        });
    }

    /// <summary>
    /// The prompt text depends on factionRole == 1, while the confirmed action branches on
    /// FactionRoleCreater. The creator dismisses the guild and anyone else quits; on success the
    /// cached membership is cleared and the create panel is shown.
    /// </summary>
    private void QuitCorpsOperation()
    {
        string text = LocalConfigManager.Instance.GetScriptWordByID(80000464, "是否退出该军团？");
        if (CorpsData.Instance.playerCorpsData.factionRole == 1)
        {
            text = LocalConfigManager.Instance.GetScriptWordByID(80000465, "是否解散该军团？");
        }

        GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), text, delegate()
        {
            if (CorpsData.Instance.playerCorpsData.factionRole == (int)rennotia.FactionRoleEnum.FactionRoleCreater)//会长就解散公会
            {
                GUIRadar.Instance.Show();
                // A creator can dismiss only when the guild has one member. With 2 members the tip
                // is shown and the radar hidden again; with 1 member the dismiss request is sent.
                if (CorpsData.Instance.playerCorpsData.faction.factionCurrentNumber > 1)
                {
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000466, "军团中有其他成员，不可解散军团！"), UIUtil.Color32Define.Green);
                    GUIRadar.Instance.Hide();
                    return;
                }
                NetSender.Instance.faction_dismiss(delegate(Packet p)
                {
                    GUIRadar.Instance.Hide();
                    Faction_Dismiss_Res res = (Faction_Dismiss_Res)p.data;
                    if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK)
                    {
                        CorpsData.Instance.playerCorpsData = null;
                        showCurrContent(ShowContent.createCorpsTrans);
                        NetSender.Instance.Player_Battle_Unit_Req();
                        NetSender.Instance.SendPlayerRoleReq();
                    }
                });
            }
            else
            {
                GUIRadar.Instance.Show();
                NetSender.Instance.faction_quit(delegate(Packet p)
                {
                    Faction_Quit_Res res = (Faction_Quit_Res)p.data;
                    GUIRadar.Instance.Hide();
                    if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK)
                    {
                        CorpsData.Instance.playerCorpsData = null;
                        NetSender.Instance.SendPlayerRoleReq();
                        showCurrContent(ShowContent.createCorpsTrans);
                    }
                });
            }
        });
    }

    /// <summary>
    /// Records the type, works out whether the viewed guild is the player's own, and turns the
    /// panels on or off. The info panel is filled from fdata, or from the player's own faction when
    /// fdata is null. The 60-second refresh runs only when fdata is given and its factionRoleId
    /// equals the player's roleID; every other case stops it.
    /// </summary>
    public void showCurrContent(ShowContent currType,Faction fdata=null)
    {

        currShowType = currType;

        bool isMy = false;//true表示当前点击显示的是自己所在的军团
        Faction f = CorpsData.Instance.GetPlayerFaction();
        if (f != null && corpsData != null && f.factionId == corpsData.factionId)
            isMy = true;

        // Hidden on the create panel; elsewhere shown when viewing another guild or on the officer
        // panel. For the info panel, setAfterSearch sets it again right after with its own test.
        BtnToSearch.gameObject.SetActive(currShowType != ShowContent.createCorpsTrans && (!isMy || currShowType == ShowContent.OfficerCorpsTrans));
        createCorpsTrans.gameObject.SetActive(currType == ShowContent.createCorpsTrans);
        FinishCreateCorpsTrans.gameObject.SetActive(currType == ShowContent.FinishCreateCorpsTrans);
        OfficerCorpsTrans.gameObject.SetActive(currType == ShowContent.OfficerCorpsTrans);

        if (currType == ShowContent.FinishCreateCorpsTrans)
        {
            setAfterSearch(fdata == null ? CorpsData.Instance.playerCorpsData.faction : fdata);

            //持续更新数据
            if (fdata != null && fdata.factionBase.factionRoleId == (int)PlayerData.Instance.roleID)
                StartCoroutine("continueUpdataCorpsData");
            else
                StopCoroutine("continueUpdataCorpsData");
        }
        else
        {
            StopCoroutine("continueUpdataCorpsData");
        }
    }

    /// <summary>
    ///  持续更新公会数据
    /// </summary>
    IEnumerator continueUpdataCorpsData()
    {
        while (true)
        {
            yield return new WaitForSeconds(60);

            NetSender.Instance.faction_member_info(delegate(Packet pd)
            {
                Faction_Member_Info_Res res = pd.data as Faction_Member_Info_Res;
                if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK)
                {
                    if (res.factionMember != null && res.factionMember.faction != null)
                    {
                        setCorpBaseInfo(res.factionMember.faction);
                    }
                }
            });
        }
    }

    /// <summary>
    /// Fills the header, then compares the faction with the player's own. Own guild: quit, member
    /// and function buttons show and the list hides. Another guild: its member list is requested at
    /// once and shown. Join appears only when the player has no guild.
    /// </summary>
    private void setAfterSearch(object data)
    {
        Faction faction = data as Faction;
        if (faction == null)
        {
            return;
        }
        setCorpBaseInfo(faction);

        bool isMy = false;
        Faction f = CorpsData.Instance.GetPlayerFaction();
        if (f != null && f.factionId == faction.factionId)
        {
            isMy = true;
        }
        else//查看别人时设置成员列表
        {
            setMemberInfo(faction.factionId);
        }

        BtnQuitCorps.gameObject.SetActive(isMy);
        BtnCorpsMember.gameObject.SetActive(isMy);
        BtnContainer.gameObject.SetActive(isMy);
        memberListContainer.gameObject.SetActive(!isMy);

        BtnToSearch.gameObject.SetActive(!isMy || currShowType == ShowContent.OfficerCorpsTrans);

        BtnJoinCorps.gameObject.SetActive(f == null);

        if (f == null)
        {
            UISprite sprite = BtnJoinCorps.transform.GetComponent<UISprite>();
            // A camp mismatch tints the join button black; the same mismatch is rejected in
            // ApplyToCorps.
            if (PlayerData.Instance.playerRoleBase.campId != faction.factionBase.factionCamp)
            {
                sprite.color = Color.black;
            }
            else
            {
                sprite.color = Color.white;
            }
        }
    }

    /// <summary>
    /// Writes every header label from the Faction. For a member-level viewer of their own guild,
    /// the manage button is greyed; nothing here turns it white again.
    /// </summary>
    private void setCorpBaseInfo(Faction fitem)
    {
        DicFactionDegreeExp dfde = LocalConfigManager.Instance.GetDicFactionDegreeExp(fitem.factionDegree.factionDegree);
        UIAtlasData.Instance.AssemBleAtlas(corpsIcon, LocalConfigManager.Instance.GetDicFactionIconById(fitem.factionBase.factionIconId).iconName);

        CorpsData.Instance.setCorpsIconAnimation(corpsIconAni, fitem.factionBase.factionIconId);

        corpsNameAfter.text = fitem.factionBase.factionName;
        corpsLVAfter.text = string.Format("LV {0}", fitem.factionDegree.factionDegree);
        string cot = LocalConfigManager.Instance.GetScriptWordByID(80001083, "暂无");
        // An empty bulletin is replaced with the "none yet" text inside the notice format.
        corpsBCAfter.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000941, "公告：{0}"), fitem.factionBulletin.factionBulletin == string.Empty ? cot : fitem.factionBulletin.factionBulletin);

        corpsHonorSumAfter.text = fitem.factionBase.cambatLimit + string.Empty;
        corpsPeopleAfter.text = string.Format("{0}/{1}", fitem.factionCurrentNumber, fitem.factionDegree.factionMaxNumber);
        // A factionType of -1 is read as index 0, and any other value indexes corpsTypeList
        // directly; for example, 2 reads corpsTypeList[2].
        corpsTypeAfter.text = CorpsData.Instance.corpsTypeList[fitem.factionBase.factionType == -1 ? 0 : fitem.factionBase.factionType];
        corpsHonorLimtAfter.text = fitem.factionBase.cambatLimit == -1 ? LocalConfigManager.Instance.GetScriptWordByID(80000886, "无限制") : fitem.factionBase.cambatLimit + string.Empty;
        // factionCamp indexes corpsCampList directly and is also cast to ECampType for the icon
        // below.
        corpsCampLimitAfter.text = CorpsData.Instance.corpsCampList[fitem.factionBase.factionCamp];
        UISprite campSprite = corpsCampLimitAfter.transform.FindChild("Sprite_Camp").GetComponent<UISprite>();
        SetCampSpriteIcon(campSprite, fitem.factionBase.factionCamp);

        expProcess.transform.FindChild("processNum").GetComponent<UILabel>().text = string.Format("{0}/{1}", fitem.factionDegree.factionExp, fitem.factionDegree.nextLevelExp);
        // The float casts avoid integer division: 300 / 1000 gives a fill of 0.3, where integer
        // division would give 0.
        expProcess.transform.FindChild("process").GetComponent<UISprite>().fillAmount = (float)fitem.factionDegree.factionExp / (float)fitem.factionDegree.nextLevelExp;

        rennotia.Faction my_faction = CorpsData.Instance.GetPlayerFaction();
        if (my_faction != null)
        {
            if (my_faction.factionId.Equals(fitem.factionId)) 
            {
                if (CorpsData.Instance.playerCorpsData.factionRole >= (int)rennotia.FactionRoleEnum.FactionRoleMember)
                {
                    EnableCorpsBtn(BtnContainer.transform.FindChild("Btn_CorpsManage"), false);
                }
            }
        }
    }

    /// <summary>
    /// Fetches every member of the given faction asynchronously and rebuilds the list on Code_OK;
    /// corpId is passed on for the click permission check.
    /// </summary>
    public void setMemberInfo(int corpId)
    {
        NetSender.Instance.faction_get_all_member(corpId, delegate(Packet pdata)
        {
            Faction_Get_All_Member_Res fg = pdata.data as Faction_Get_All_Member_Res;
            if (fg.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK)
            {
                showCorpsMemberDetail(fg.factionMember, corpId);
            }
        });
    }

    /// <summary>
    /// Clears the grid, sorts the given list in place, creates one item per member and then resets
    /// the scroll view and grid layout. Returns at once if the grid is missing.
    /// </summary>
    public void showCorpsMemberDetail(List<Faction_Member> fmList, int corpId)
    {
        if(Memgrid==null || Memgrid.transform==null)
        {
            return;
        }
        
        HelpUtil.ClearChild(Memgrid.transform);

        // Sorts ascending by role value, so roles 3, 1, 2 come out as 1, 2, 3.
        fmList.Sort((m1, m2) => { return m1.factionRole - m2.factionRole; });
        foreach (Faction_Member item in fmList)
        {
            GameObject mitem = Instantiate(itemMemberPrefab) as GameObject;
            mitem.transform.parent = this.Memgrid.transform;
            mitem.transform.localScale = Vector3.one;
            mitem.transform.localPosition = Vector3.zero;
            mitem.GetComponent<CorpsMemberItem>().setdata(item,corpsData);
            // The member is stored on the listener and read back in the click handler below.
            mitem.GetComponent<UIEventListener>().parameter = item;
            mitem.GetComponent<UIEventListener>().onClick = (p) => 
            {
                // Checked at click time, not build time: the context menu opens only if the list's
                // guild is still the player's own when the item is clicked.
                if (CorpsData.Instance.GetPlayerFaction() != null && CorpsData.Instance.GetPlayerFaction().factionId == corpId)
                {
                    rennotia.Faction_Member fm = mitem.GetComponent<UIEventListener>().parameter as rennotia.Faction_Member;
                    GUIRightClickMenu.Menudata menuD = new GUIRightClickMenu.Menudata();
                    menuD.curType = GUIRightClickMenu.MenuDataType.Corps;
                    menuD.clickPos = p.transform.position;
                    menuD.roleName = fm.roleName;
                    menuD.roleId = fm.roleId;
                    menuD.corpsData = fm;
                    GUIManager.Instance.ShowWindowAsync<GUIRightClickMenu>(menuD);
                }
                
            };
        }
        Memscrollview.ResetPosition();
        Memgrid.Reposition();
    }

    /// <summary>
    /// 设置阵营加头像
    /// </summary>
    private void SetCampSpriteIcon(UISprite sprite, int campId)
    {
        PlayerData.ECampType ect = (PlayerData.ECampType)campId;
        string sname = string.Empty;
        switch (ect)
        {
            case PlayerData.ECampType.AlliedArmies:
                sname = "Icon_zhenying01";
                break;
            case PlayerData.ECampType.GermanArmies:
                sname = "Icon_zhenying02";
                break;
            case PlayerData.ECampType.SovietArmies:
                sname = "Icon_zhenying03";
                break;
        }
        UIAtlasData.Instance.AssemBleAtlas(sprite, sname);
    }

    /// <summary>
    /// 设置是否可点击操作军团按钮
    /// </summary>
    private void EnableCorpsBtn(Transform btn, bool enable)
    {
        UISprite spb = btn.GetComponent<UISprite>();
        spb.color = enable ? Color.white : Color.black;
        UISprite sps = btn.FindChild("Sprite").GetComponent<UISprite>();
        sps.color = enable ? Color.white : Color.black;
        UILabel lbl = btn.FindChild("Label").GetComponent<UILabel>();
        lbl.color = enable ? new Color(255, 255, 224) : Color.gray;
    }

    private void OnClickcCorpsBtn()
    {
    }
}
