/*
 * Drives a leaderboard window with two modes: seven ranked categories picked from a left-hand
 * list, and a PVP "warlord" view with its own match and reward buttons and a live ping readout.
 * Show decides the mode. For the category mode, InitLeftRankItem builds the list and clicks the
 * saved category; the click sends that category's network request. Each response is cached in its
 * own field and passed to InitRightRankItem. InitRightRankItem sizes a recycling scroll list, and
 * OnInitializeItem fills each visible row and the player's own row from the cached response that
 * matches currType. The chosen category is persisted per role, but the warlord mode never is.
 */
using UnityEngine;
using System.Collections;
using rennotia;
using System;
using System.Collections.Generic;

public class GUIRanking : GUIWindow
{
    /*排行榜类型*/
    public enum EPanelType
    {
        /// <summary>
        /// Invalid has value zero and means "no choice yet". The integer values are saved to player
        /// prefs and used as left-item names that are parsed back on click, so reordering members
        /// changes what old saved values and existing items mean.
        /// </summary>
        Invalid,
        /// <summary>
        /// 荣誉
        /// </summary>
        RankHonor,
        /// <summary>
        /// 王牌
        /// </summary>
        RankPVPSemi,
        /// <summary>
        /// 等级
        /// </summary>
        RankLevel,
        /// <summary>
        /// 军衔
        /// </summary>
        RankMilitary,
        /// <summary>
        /// 闯关
        /// </summary>
        RankCopyStar,
        /// <summary>
        /// pvp排行榜
        /// </summary>
        PVPRuntime,
        /// <summary>
        /// 战斗力
        /// </summary>
        RankFight,
        /// <summary>
        /// 竞技场
        /// </summary>
        RankArena
    }

    /// <summary>
    /// Last successful responses, one per category. OnInitializeItem reads the one matching
    /// currType. A response stays cached after the user switches tabs, and is replaced when that
    /// tab is requested again.
    /// </summary>
    private Ranking_Honor_Res rank_honor_res;
    private Pvp_Room_Res pvp_Room_Res;
    private Ranking_Semiautomatic_Res rank_pvpsemi_res;
    private Ranking_Level_Res rank_level_res;
    private Ranking_Rank_Res rank_rank_res;
    private Ranking_Copy_Res rank_copy_res;
    private Ranking_Grade_Res rank_grade_res;
    private Ranking_Ladder_Res rank_ladder_res;


    /// <summary>
    /// When set, Awake calls Show directly instead of base.Awake, and Show skips base.Show, so the
    /// window can run without the normal window setup.
    /// </summary>
    [SerializeField]
    private bool debug = false;

    /*当前面板类型*/
    private EPanelType currType;

    /// <summary>
    /// Left-list item currently highlighted. It is unhighlighted before the next selection is
    /// highlighted.
    /// </summary>
    private UnityEngine.GameObject selectItemGo;

    /// <summary>
    /// Number of entries in the current response. OnInitializeItem uses it to keep list rows inside
    /// range.
    /// </summary>
    private int scrollCount;

    /// <summary>
    /// Clones made by InitLeftRankItem. They are destroyed and the list is cleared on each rebuild
    /// so items do not pile up across Show calls.
    /// </summary>
    private List<GameObject> rankItems = new List<GameObject>();

    void Awake()
    {
        if (debug)
        {
            Show();
        }
        else
        {
            base.Awake();
        }
    }

    public override void Show(object data = null)
    {
        if (!debug)
        {
            base.Show(data);
        }

        if (data != null)
        {
            // Callers pass an EPanelType boxed as object; the cast throws if anything else is
            // passed.
            var tempType = (EPanelType)data;
            if (tempType == EPanelType.PVPRuntime)
            {
                // Assigned to the field, not to CurrPanelType, because the setter refuses
                // PVPRuntime; the saved category is left as it was.
                currType = EPanelType.PVPRuntime;
                InitLeftWarlordItem();
            }
            else
            {
                // Goes through the setter so the category is saved for this role.
                CurrPanelType = tempType;
                InitLeftRankItem();
            }
        }
        else
        {
            // Leaving PVPRuntime makes CurrPanelType reload the saved category.
            if (currType == EPanelType.PVPRuntime)
            {
                // Resetting to Invalid makes the CurrPanelType getter reload the saved category
                // inside InitLeftRankItem.
                currType = EPanelType.Invalid;
            }
            InitLeftRankItem();
        }



        // Clears the right list to zero rows right after the left side is set up. Rows are rebuilt
        // later, when a request callback calls InitRightRankItem with the response's entry count.
        InitRightRankItem(0);
    }

    void InitLeftWarlordItem()
    {
        // Shows the warlord panel and hides the normal category list; InitLeftRankItem does the
        // reverse.
        var war = transform.FindChild("Left/Warlord").gameObject;
        var normal = transform.FindChild("Left/Normal").gameObject;

        war.gameObject.SetActive(true);
        normal.gameObject.SetActive(false);

        var btnReward = war.transform.FindChild("BtnRankReward").GetComponent<UIEventListener>();
        btnReward.onClick = (go) =>
        {
            // Before the room response has arrived there is no own rank, so the click does
            // nothing.
            if (pvp_Room_Res != null)
            {
                var sendData = new GUIRankingRewardRule.NeedSendData();
                sendData.RankNum = pvp_Room_Res.ownRank.pvpRank;
                sendData.rewardType = GUIRankingRewardRule.EType.PVPWarlord;
                GUIManager.Instance.ShowWindowAsync<GUIRankingRewardRule>(sendData, null);
            }
        };

        var btnMatch = war.transform.FindChild("BtnMatch").GetComponent<UIEventListener>();
        btnMatch.onClick = (go) =>
        {
            // Matching is refused with a tip when the player has no battle units. Otherwise the
            // window hides before matchmaking starts.
            if (!ArmyData.Instance.PlayerHasBattleUnits)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000062, "作战单位不足"), UIUtil.Color32Define.Green);
                return;
            }
            Hide();
            PVPRuntimeData.Instance.WarlordRandomFightStartMatch();
        };

        var netLabel = war.transform.FindChild("NetworkRoot/Label_NetDelay").GetComponent<UILabel>();
        var netIconGreen = war.transform.FindChild("NetworkRoot/Sprite_NetStatus0").GetComponent<UISprite>();
        var netIconYellow = war.transform.FindChild("NetworkRoot/Sprite_NetStatus1").GetComponent<UISprite>();
        var netIconRed = war.transform.FindChild("NetworkRoot/Sprite_NetStatus2").GetComponent<UISprite>();

        // Stops any earlier ping loop before starting a new one, so repeated Show calls do not
        // leave several loops polling the server.
        StopAllCoroutines();
        StartCoroutine(StartVerifyServerTime(btnMatch, netLabel, netIconGreen, netIconYellow, netIconRed));

        //请求排行榜
        NetSender.Instance.Pvp_Room_Req(p => 
        {
            var res = p.data as Pvp_Room_Res;
            // errorCode 10000 is treated as success throughout this class; on any other code the
            // cached response and the list are left untouched.
            if (res.errorCode == 10000)
            {
                pvp_Room_Res = res;
                // Also stored on PVPRuntimeData so state outside this window can read the latest
                // warlord ranking.
                PVPRuntimeData.Instance.warlord_ranking_res = res;
                InitRightRankItem(res.rankInfoList.Count);
            }
        });
    }

    public EPanelType CurrPanelType
    {
        get
        {
            // Loaded lazily from the role's saved prefs the first time it is read, or after Show
            // reset it to Invalid. A stored value equal to Invalid falls back to RankFight.
            if (currType == EPanelType.Invalid)
            {
                currType = (EPanelType)PlayerPrefs.GetIntWithRoleID("RankingType");
                if (currType == EPanelType.Invalid)
                {
                    currType = EPanelType.RankFight;
                }
            }
            return currType;
        }
        set
        {
            //排行榜类型无效
            if (value == EPanelType.Invalid || value == EPanelType.PVPRuntime)
            {
                return;
            }
            currType = value;
            PlayerPrefs.SetIntWithRoleID("RankingType", (int)currType);
        }
    }
    /*选中item？*/
    private void SetItemSelectOrNot(GameObject go, bool select)
    {
        if (go != null)
        {
            // Turns the highlight sprite on or off and switches the label between a pale yellow
            // (selected) and grey (unselected). A null go is ignored, which covers the first
            // click, when nothing is selected yet.
            go.transform.FindChild("Label/Sprite").gameObject.SetActive(select);

            var label = go.GetComponentInChildren<UILabel>();
            label.color = select ? new Color32(255, 255, 224, 255) : new Color32(196, 196, 196, 255);
        }
    }

    void InitLeftRankItem()
    {
        var war = transform.FindChild("Left/Warlord").gameObject;
        war.gameObject.SetActive(false);

        var normal = transform.FindChild("Left/Normal").gameObject;
        normal.gameObject.SetActive(true);

        // The hidden template item. Clones are stacked downward from its position, 67 units apart:
        // index 0 at the template's y, index 1 at y-67, index 2 at y-134, and so on.
        var itemGo = transform.FindChild("Left/Normal/Item").gameObject;
        var pos = itemGo.transform.localPosition;
        var span = -67f;

        foreach (var oldItem in rankItems)
        {
            if (oldItem != null)
            {
                GameObject.Destroy(oldItem);
            }
        }
        rankItems.Clear();

        int index = 0;
        Action<EPanelType> initItemFunc = (panelType) =>
            {
                var item = GameObject.Instantiate(itemGo) as GameObject;
                rankItems.Add(item);
                item.gameObject.SetActive(true);
                item.transform.parent = itemGo.transform.parent;
                item.transform.localScale = Vector3.one;
                // index is post-incremented, so each call moves the next clone one slot lower. It
                // starts at 0 on each rebuild.
                item.transform.localPosition = pos + Vector3.up * span * index++;
                // The enum's integer value becomes the GameObject name. The click handler parses
                // it back, so renaming these clones breaks the click handler.
                item.name = ((int)panelType).ToString();

                SetItemSelectOrNot(item, false);

                var ue = item.GetComponentInChildren<UIEventListener>();
                ue.onClick = (go) =>
                {
                    //取消高亮
                    SetItemSelectOrNot(selectItemGo, false);
                    // go is the clicked item. Because the handler is installed on the child
                    // UIEventListener, this relies on that listener's GameObject carrying the
                    // parsed name.
                    selectItemGo = go;
                    //设置高亮
                    SetItemSelectOrNot(selectItemGo, true);
                    //改变当前页面
                    CurrPanelType = (EPanelType)int.Parse(go.name);

                    //请求排行榜
                    switch (currType)
                    {
                        case EPanelType.RankFight:
                            NetSender.Instance.RequestRankGradeStar(p =>
                                {
                                    var res = p.data as Ranking_Grade_Res;
                                    if (res.errorCode == 10000)
                                    {
                                        rank_grade_res = res;
                                        // The response is always cached, but the list is redrawn
                                        // only if the user is still on this tab. A late reply for
                                        // a tab the user has already left does not replace the
                                        // current list.
                                        if (currType == EPanelType.RankFight)
                                        {
                                            InitRightRankItem(res.player.Count);
                                        }
                                    }
                                });
                            break;
                        case EPanelType.RankArena:
                            NetSender.Instance.Raning_Ladderres(p =>
                            {
                                var res = p.data as Ranking_Ladder_Res;
                                if (res.errorCode == 10000)
                                {
                                    rank_ladder_res = res;
                                    if (currType == EPanelType.RankArena)
                                    {
                                        InitRightRankItem(res.player.Count);
                                    }
                                }
                            });
                            break;
                        case EPanelType.RankHonor:
                            NetSender.Instance.RequestRanking_Honnor_Req(p =>
                            {
                                var res = p.data as Ranking_Honor_Res;
                                if (res.errorCode == 10000)
                                {
                                    rank_honor_res = res;
                                    if (currType == EPanelType.RankHonor)
                                    {
                                        InitRightRankItem(res.players.Count);
                                    }
                                }
                            });
                            break;
                        case EPanelType.RankCopyStar:
                            NetSender.Instance.RequestRankCopyStar(p =>
                            {
                                var res = p.data as Ranking_Copy_Res;
                                if (res.errorCode == 10000)
                                {
                                    rank_copy_res = res;
                                    if (currType == EPanelType.RankCopyStar)
                                    {
                                        InitRightRankItem(res.players.Count);
                                    }
                                }
                            });
                            break;
                        case EPanelType.RankLevel:
                            NetSender.Instance.RequestRankLevelReq(p =>
                            {
                                var res = p.data as Ranking_Level_Res;
                                // Unlike the cases above, these three callbacks store the response
                                // without looking at errorCode.
                                rank_level_res = res;
                                if (currType == EPanelType.RankLevel)
                                {
                                    InitRightRankItem(res.players.Count);
                                }
                            });
                            break;
                        case EPanelType.RankPVPSemi:
                            NetSender.Instance.RequestRankPVPSemi(p =>
                            {
                                var res = p.data as Ranking_Semiautomatic_Res;
                                rank_pvpsemi_res = res;
                                if (currType == EPanelType.RankPVPSemi)
                                {
                                    InitRightRankItem(res.players.Count);
                                }
                            });
                            break;
                        case EPanelType.RankMilitary:
                            NetSender.Instance.RequestRankRank(p =>
                            {
                                var res = p.data as Ranking_Rank_Res;
                                rank_rank_res = res;
                                if (currType == EPanelType.RankMilitary)
                                {
                                    InitRightRankItem(res.players.Count);
                                }
                            });
                            break;
                    }
                };

                var tmpLbl = item.GetComponentInChildren<UILabel>();
                var itemName = string.Empty;
                switch (panelType)
                {
                    case EPanelType.RankFight:
                        itemName = LocalConfigManager.Instance.GetScriptWordByID(80001292, "战斗力");
                        break;
                    case EPanelType.RankArena:
                        itemName = LocalConfigManager.Instance.GetScriptWordByID(80000585, "竞技场");
                        break;
                    case EPanelType.RankHonor:
                        itemName = LocalConfigManager.Instance.GetScriptWordByID(80001293, "荣誉");
                        break;
                    case EPanelType.RankCopyStar:
                        itemName = LocalConfigManager.Instance.GetScriptWordByID(80001294, "闯关");
                        break;
                    case EPanelType.RankLevel:
                        itemName = LocalConfigManager.Instance.GetScriptWordByID(80001295, "等级");
                        break;
                    case EPanelType.RankMilitary:
                        itemName = LocalConfigManager.Instance.GetScriptWordByID(80000132, "军衔");
                        break;
                    case EPanelType.RankPVPSemi:
                        itemName = LocalConfigManager.Instance.GetScriptWordByID(80001296, "王牌");
                        break;
                }
                tmpLbl.text = itemName;

                // Clicking the saved category from code highlights it and sends its request. As a
                // result, the list opens on the last category the player used.
                if (panelType == CurrPanelType)
                {
                    ue.onClick(ue.gameObject);
                }
            };

        // Creation order sets the on-screen order top to bottom: Arena, Fight, Level, CopyStar,
        // Honor, Military, PVPSemi.
        initItemFunc(EPanelType.RankArena);
        initItemFunc(EPanelType.RankFight);
        initItemFunc(EPanelType.RankLevel);
        initItemFunc(EPanelType.RankCopyStar);
        initItemFunc(EPanelType.RankHonor);
        initItemFunc(EPanelType.RankMilitary);
        initItemFunc(EPanelType.RankPVPSemi);

        // The template is hidden only after cloning; each clone is activated on its own.
        itemGo.SetActive(false);
    }

    /// <summary>
    /// 显示右侧排行榜数据
    /// </summary>
    /// <param name="count"></param>
    void InitRightRankItem(int count)
    {
        // Unity's overloaded equality makes this true once the component has been destroyed. It
        // lets a network callback that arrives after the window is gone return early.
        if (this == null)
            return;

        // Recorded before count is capped at six below, so it keeps the full number of entries.
        scrollCount = count;

        var rightTran = transform.FindChild("Right");
        var uiScrollView = rightTran.GetComponentInChildren<UIScrollView>();
        var grid = rightTran.GetComponentInChildren<UIGrid>();
        var wrapContent = rightTran.GetComponentInChildren<UIWrapContent>();

        // The row callback is detached before old rows are cleared. It is attached again only
        // after the new clones exist.
        wrapContent.onInitializeItem = null;
        HelpUtil.ClearChild(grid.transform);
        wrapContent.maxIndex = 0;
        // The wrap content counts real indices downward from 0, so count entries span 0 to
        // 1-count. For example, 20 entries give minIndex -19, and OnInitializeItem turns indices
        // 0..-19 into rows 0..19 with Mathf.Abs. With count 0, minIndex is 1, above maxIndex.
        wrapContent.minIndex = 1 - count;

        var itemGo = uiScrollView.transform.FindChild("Item").gameObject;
        itemGo.gameObject.SetActive(false);

        /*显示item数量*/
        count = count < 6 ? count : 6;

        for (int i = 0; i < count; ++i)
        {
            GameObject item = GameObject.Instantiate(itemGo) as GameObject;
            item.transform.parent = grid.transform;
            item.transform.localScale = Vector3.one;
            item.transform.localPosition = Vector3.zero;
            item.gameObject.SetActive(true);
        }

        grid.Reposition();
        uiScrollView.ResetPosition();

        wrapContent.onInitializeItem = OnInitializeItem;
        // Fills the new rows through OnInitializeItem now that the callback is attached.
        wrapContent.SortBasedOnScrollMovement();

        // Refreshed on every list rebuild so the player's own row matches the current category.
        InitOwnRankItem();

    }

    /// <summary>
    /// 初始化自己的名次
    /// </summary>
    void InitOwnRankItem()
    {
        var ownTran = transform.FindChild("Right/Own");
        // 99999 is above the 10000 threshold in OnInitializeItem, which marks this as the player's
        // own row.
        OnInitializeItem(ownTran.gameObject, 0, 99999);
    }

    /// <summary>
    /// Fills one row. For list rows it reads entry |realIndex| of the response cached for currType.
    /// For the own row it uses the player's name, avatar, level and camp, and takes rank and value
    /// from the cached response when one exists. It also sets which labels, medals and category
    /// icons are visible.
    /// </summary>
    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        // The own row is recognised only by realIndex above 10000; list indices are zero or
        // negative.
        bool isOwn = realIndex > 10000 ? true : false;
        realIndex = Mathf.Abs(realIndex);
        if (!isOwn)
        {
            // Only list rows are renamed after their index; the own row keeps its scene name.
            go.name = "" + realIndex;
        }

        if (!isOwn && realIndex > scrollCount - 1)
        {
            // An index beyond the response falls back to entry 0. For example, with scrollCount 3
            // a request for row 4 shows the first entry.
            realIndex = 0;
        }

        // -1 stays when no data applies. In that case the rank label and all three medal sprites
        // are hidden.
        int rank = -1;
        string roleAvatar = PlayerData.Instance.playerRoleBase.avatar;
        int level = PlayerData.Instance.playerRoleDegree.generalDegree;
        string name = PlayerData.Instance.playerRoleBase.name;
        string value = string.Empty, value2 = string.Empty;
        int camp = PlayerData.Instance.playerRoleBase.campId;

        // Filled only for list rows. The click handler below uses its roleName to decide whether
        // to open the menu.
        GUIRightClickMenu.Menudata rcmData = new GUIRightClickMenu.Menudata();

        switch (currType)
        {
            case EPanelType.RankFight:
                if (!isOwn)
                {
                    var temp = rank_grade_res.player[realIndex];
                    name = temp.name;
                    camp = temp.campId;
                    level = temp.level;
                    rank = temp.rankNum;
                    value = LocalConfigManager.Instance.GetScriptWordByID(80001297, "战力：") + temp.value;
                    roleAvatar = temp.avatar;

                    rcmData.roleName = temp.name;
                    rcmData.roleId = temp.roleId;
                }
                else if (rank_grade_res != null)
                {
                    rank = rank_grade_res.rankNum;
                    value = LocalConfigManager.Instance.GetScriptWordByID(80001297, "战力：") + rank_grade_res.gradeValue;
                }
                break;
            case EPanelType.RankArena:
                if (!isOwn)
                {
                    var temp = rank_ladder_res.player[realIndex];
                    name = temp.name;
                    camp = temp.campId;
                    level = temp.level;
                    rank = temp.rankNum;
                    roleAvatar = temp.avatar;
                    rcmData.roleName = temp.name;
                    rcmData.roleId = temp.roleId;
                }
                else if (rank_ladder_res != null)
                {
                    rank = rank_ladder_res.rankNum;
                }
                break;
            case EPanelType.RankHonor:
                if (!isOwn)
                {
                    var temp = rank_honor_res.players[realIndex];
                    name = temp.name;
                    camp = temp.campId;
                    level = temp.level;
                    rank = temp.rankNum;
                    value = LocalConfigManager.Instance.GetScriptWordByID(80001298, "荣誉：") + temp.value;
                    roleAvatar = temp.avatar;
                    rcmData.roleName = temp.name;
                    rcmData.roleId = temp.roleId;
                }
                else if (rank_honor_res != null)
                {
                    rank = rank_honor_res.rankNum;
                    value = LocalConfigManager.Instance.GetScriptWordByID(80001298, "荣誉：") + rank_honor_res.honorValue;
                }
                break;
            case EPanelType.RankCopyStar:
                if (!isOwn)
                {
                    var temp = rank_copy_res.players[realIndex];
                    name = temp.roleName;
                    camp = temp.campId;
                    rank = temp.rankNum;
                    level = temp.level;
                    roleAvatar = temp.avatar;
                    value = LocalConfigManager.Instance.GetScriptWordByID(80001299, "星数：") + temp.star;

                    rcmData.roleName = temp.roleName;
                    rcmData.roleId = temp.roleId;
                }
                else if (rank_copy_res != null)
                {
                    rank = rank_copy_res.rankNum;
                    value = LocalConfigManager.Instance.GetScriptWordByID(80001299, "星数：") + rank_copy_res.star;
                }
                break;
            case EPanelType.RankLevel:
                if (!isOwn)
                {
                    var temp = rank_level_res.players[realIndex];
                    name = temp.name;
                    camp = temp.campId;
                    level = temp.level;
                    rank = temp.rankNum;
                    roleAvatar = temp.avatar;
                    rcmData.roleName = temp.name;
                    rcmData.roleId = temp.roleId;
                }
                else if (rank_level_res != null)
                {
                    rank = rank_level_res.rankNum;
                }
                break;
            case EPanelType.RankPVPSemi:
                if (!isOwn)
                {
                    var temp = rank_pvpsemi_res.players[realIndex];
                    name = temp.roleName;
                    camp = temp.campId;
                    level = temp.level;
                    roleAvatar = temp.avatar;
                    rank = temp.rankNum;
                    value = LocalConfigManager.Instance.GetScriptWordByID(80001300, "闯关：") + temp.difficulty;

                    rcmData.roleName = temp.roleName;
                    rcmData.roleId = temp.roleId;
                }
                else if (rank_pvpsemi_res != null)
                {
                    rank = rank_pvpsemi_res.rankNum;
                    value = LocalConfigManager.Instance.GetScriptWordByID(80001300, "闯关：") + rank_pvpsemi_res.level;
                }
                break;
            case EPanelType.RankMilitary:
                if (!isOwn)
                {
                    var temp = rank_rank_res.players[realIndex];
                    name = temp.name;
                    camp = temp.campId;
                    level = temp.level;
                    rank = temp.rankNum;
                    roleAvatar = temp.avatar;
                    var dic_rank = LocalConfigManager.Instance.GetDicRank(temp.campId, temp.rankLevel);
                    // The rank table's rankName holds a word ID as text and is parsed to look up
                    // the displayed title. The result reads as the title plus "(LV.n)".
                    value = LocalConfigManager.Instance.GetWordByID(int.Parse(dic_rank.rankName)) + "(LV." + temp.rankLevel + ")";
                    value2 = "" + temp.value;

                    rcmData.roleName = temp.name;
                    rcmData.roleId = temp.roleId;
                }
                else if (rank_rank_res != null)
                {
                    rank = rank_rank_res.rankNum;
                    // For the own row the rank table is looked up with the player's camp, since
                    // the response supplies only the rank level.
                    var dic_rank = LocalConfigManager.Instance.GetDicRank(camp, rank_rank_res.rankLevel);
                    value = LocalConfigManager.Instance.GetWordByID(int.Parse(dic_rank.rankName)) + "(LV." + rank_rank_res.rankLevel + ")";
                    value2 = "" + rank_rank_res.rankValue;
                }
                break;
            case EPanelType.PVPRuntime:
                if (!isOwn)
                {
                    var temp = pvp_Room_Res.rankInfoList[realIndex];
                    name = temp.roleName;
                    camp = temp.campId;
                    level = temp.generalDegree;
                    rank = temp.pvpRank;
                    roleAvatar = temp.avatar;
                    value = LocalConfigManager.Instance.GetScriptWordByID(80001298, "荣誉：") + temp.honor;

                    rcmData.roleName = temp.roleName;
                    rcmData.roleId = temp.roleId;
                }
                else if (pvp_Room_Res != null)
                {
                    // The own row's warlord rank and honor come from the ownRank block of the room
                    // response.
                    rank = pvp_Room_Res.ownRank.pvpRank;
                    value = LocalConfigManager.Instance.GetScriptWordByID(80001298, "荣誉：") + pvp_Room_Res.ownRank.honor;
                }
                break;
        }

        rcmData.clickPos = go.transform.position;

        var ue = go.GetComponent<UIEventListener>();
        ue.parameter = rcmData;
        ue.onClick = (g) =>
            {
                // The parameter is read when the click happens, not when the handler is built. The
                // own row never sets roleName, so clicking it, or clicking the player's own entry
                // in the list, opens no menu.
                var param = ue.parameter as GUIRightClickMenu.Menudata;
                if (!string.IsNullOrEmpty(param.roleName) && param.roleName != PlayerData.Instance.playerRoleBase.name)
                {
                    // The menu is placed at the row's Avatar child.
                    param.clickPos = g.transform.FindChild("Avatar").position;
                    GUIManager.Instance.ShowWindowAsync<GUIRightClickMenu>(param);
                }
            };

        var labels = go.GetComponentsInChildren<UILabel>(true);
        foreach (var item in labels)
        {
            switch (item.name)
            {
                case "LabelIndex":
                    item.text = "" + rank;
                    // Ranks 1 to 3 show medal sprites instead of a number, so the label is hidden
                    // for those ranks and for the -1 no-data value.
                    item.gameObject.SetActive(!(rank == 1 || rank == 2 || rank == 3 || rank < 0));
                    break;
                case "LabelLevel":
                    item.text = "" + level;
                    break;
                case "LabelName":
                    item.text = name;
                    // Green marks the player's own row; list rows use pale yellow.
                    item.color = isOwn ? new Color32(0, 255, 0, 255) : new Color32(255, 255, 224, 255);
                    break;
                case "LabelValue":
                    item.text = value;
                    // Categories that set no value string (Arena, Level) hide this label.
                    item.gameObject.SetActive(!string.IsNullOrEmpty(value));
                    break;
                case "LabelValue2":
                    // Only the military category fills a second value; every other category hides
                    // it.
                    if (currType == EPanelType.RankMilitary)
                    {
                        item.gameObject.SetActive(!string.IsNullOrEmpty(value2));
                        item.text = value2;
                    }
                    else
                    {
                        item.gameObject.SetActive(false);
                    }
                    break;
            }
        }

        var sprites = go.GetComponentsInChildren<UISprite>(true);
        foreach (var item in sprites)
        {
            switch (item.name)
            {
                case "Avatar":
                    item.spriteName = roleAvatar;
                    break;
                case "Sprite_Camp":
                    SetCampSpriteIcon(item, camp);
                    break;
                case "paiming1":
                    item.gameObject.SetActive(rank == 1);
                    break;
                case "paiming2":
                    item.gameObject.SetActive(rank == 2);
                    break;
                case "paiming3":
                    item.gameObject.SetActive(rank == 3);
                    break;
                // Each icon shows only for its own category. Arena, Level and PVPRuntime show none
                // of them.
                case "Sprite_Icon_zhanli":
                    item.gameObject.SetActive(currType == EPanelType.RankFight);
                    break;
                case "Sprite_Icon_xing":
                    item.gameObject.SetActive(currType == EPanelType.RankCopyStar);
                    break;
                case "Sprite_Icon_qizi":
                    item.gameObject.SetActive(currType == EPanelType.RankPVPSemi);
                    break;
                case "Sprite_Icon_rongyu":
                    item.gameObject.SetActive(currType == EPanelType.RankHonor);
                    break;
                case "Sprite_Icon_junxian":
                    item.gameObject.SetActive(currType == EPanelType.RankMilitary);
                    break;
                case "Sprite_bg":
                    var pos = item.transform.localPosition;
                    // The background sits at y 0 when there is no value line and at y 20 when
                    // there is one. The x position is kept.
                    item.transform.localPosition = string.IsNullOrEmpty(value) ? new Vector3(pos.x, 0, 0) : new Vector3(pos.x, 20, 0);
                    break;
            }
        }
    }

    /// <summary>
    /// Keeps the match button hidden until a ping result shows a usable connection. It starts
    /// polling after a one-second delay and keeps polling until the coroutine is stopped.
    /// </summary>
    private IEnumerator StartVerifyServerTime( UIEventListener btn, UILabel label, UISprite spriteGreen, UISprite spriteYellow, UISprite spriteRed)
    {
        bool isDone = true;
        btn.gameObject.SetActive(false);

        yield return new WaitForSeconds(1f);

        while (true)
        {
            // Only one check runs at a time. After a request is sent the loop waits in two-second
            // steps until the callback sets isDone again, and only then sends the next check.
            if (isDone)
            {
                PVPRuntimeData.Instance.VerifyServerTime(() =>
                {
                    // Results that arrive while the window is not shown are dropped, and isDone
                    // stays false.
                    if(!isShow)
                        return;

                    // ping is in seconds and is floored to milliseconds. For example, 0.1234
                    // becomes 123, which shows the yellow icon.
                    int mmSecond = Mathf.FloorToInt(PVPRuntimeData.Instance.ping * 1000);
                    Debug.Log("ping:" + mmSecond);
                    label.text = "" + mmSecond;
                    spriteGreen.gameObject.SetActive(false);
                    spriteYellow.gameObject.SetActive(false);
                    spriteRed.gameObject.SetActive(false);

                    PVPRuntimeData.Instance.isNetworkSpeedOK = true;
                    // Below 100 ms shows green and below 400 ms shows yellow, and both count as
                    // fast enough. 400 ms or more shows red and marks the network speed as too
                    // slow.
                    if (mmSecond < 100)
                    {
                        spriteGreen.gameObject.SetActive(true);
                    }
                    else if (mmSecond < 400)
                    {
                        spriteYellow.gameObject.SetActive(true);
                    }
                    else
                    {
                        spriteRed.gameObject.SetActive(true);
                        PVPRuntimeData.Instance.isNetworkSpeedOK = false;
                    }
                    
                    // The shared isNetworkSpeedOK flag on PVPRuntimeData is written on each
                    // result. The match button follows it.
                    if (PVPRuntimeData.Instance.isNetworkSpeedOK)
                    {
                        btn.gameObject.SetActive(true);
                    }
                    else
                    {
                        btn.gameObject.SetActive(false);
                    }

                    isDone = true;
                });
                // Set after the call, so if the callback ran synchronously and set isDone to true,
                // this would set it back to false. The loop would then still wait two seconds
                // before checking again.
                isDone = false;
            }
            else
            {
                yield return new WaitForSeconds(2);
            }
        }
    }

    private void SetCampSpriteIcon(UISprite sprite, int campId)
    {
        // Three camps map to icon names. Any other camp id clears the sprite name, so no camp icon
        // is drawn.
        PlayerData.ECampType campType = (PlayerData.ECampType)campId;
        string icon = string.Empty;

        switch (campType)
        {
            case PlayerData.ECampType.AlliedArmies:
                icon = "Icon_zhenying01";
                break;
            case PlayerData.ECampType.GermanArmies:
                icon = "Icon_zhenying02";
                break;
            case PlayerData.ECampType.SovietArmies:
                icon = "Icon_zhenying03";
                break;
        }
        sprite.spriteName = icon;
    }

}
