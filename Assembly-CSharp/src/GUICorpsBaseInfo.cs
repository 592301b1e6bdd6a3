/*
 * Serves one form for both creating a corps and editing the player's own corps, chosen by the int
 * passed to Show. Show toggles the buttons for the mode, fills the name, bulletin and selectors
 * from the current faction in edit mode, and hooks a handler that keeps the bulletin on one line.
 * Each edit button first checks the player's rights in CorpsData and then sends faction_modify;
 * name and badge changes ask for a diamond confirm through GUIConfirm before sending. Creating
 * validates the name and bulletin lengths, builds the options, and confirms the total diamond
 * price. On success it reloads member data and opens the corps info window.
 */
using UnityEngine;
using rennotia;
using System;
using System.Text;

public class GUICorpsBaseInfo : GUIWindow 
{
    /// <summary>
    /// Passed to Show as a boxed int: 1 creates a corps, 2 edits the current one.
    /// </summary>
    public enum BaseInfoType
    {
        CreateCorps = 1,
        AleterCorps
    }

    #region 组件变量
    public GameObject BtnAlterName;
    public GameObject BtnAlterIcon;
    public GameObject BtnAlterCorpsInfo;
    public GameObject BtnCreate;
    public UILabel needDiamond;
    public UIInput corpsName;
    public UIInput corpsBroadcast;
    /// <summary>
    /// Dropdowns whose currentIndex gives the chosen icon, type and combat limit; index 0 of type
    /// and combat means no limit.
    /// </summary>
    public Transform selectCorpsIcon;
    public Transform selectType;
    public Transform selectCombat;
    public Transform selectCamp;
    public GameObject line;
    public Transform loadTureBg;
    #endregion

    #region 字段
    /// <summary>
    /// Options built by CreateCorpsAction and read by its confirm callback; -1 stands for no limit.
    /// </summary>
    public int corpsType = -1;
    public int corpsCombatLimit = -1;
    public int corpsCamp = -1;
    #endregion

    public GUICorpsBaseInfo()
    { }

    #region 初始化
    public override void Awake()
    {
        base.Awake();

    }

    public override void Show(object data = null)
    {
        base.Show(data);

        loadTureBg.GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("BGG1");

        // data must be a boxed int; unboxing null or any other type throws.
        BaseInfoType currtype = (BaseInfoType)((int)data);

        BtnAlterName.SetActive(currtype == BaseInfoType.AleterCorps);
        BtnAlterIcon.SetActive(currtype == BaseInfoType.AleterCorps);
        BtnAlterCorpsInfo.SetActive(currtype == BaseInfoType.AleterCorps);
        line.SetActive(currtype == BaseInfoType.AleterCorps);
        BtnCreate.SetActive(currtype == BaseInfoType.CreateCorps);

        if (currtype == BaseInfoType.AleterCorps)
        {
            corpsName.value = CorpsData.Instance.playerCorpsData.faction.factionBase.factionName;
            corpsBroadcast.value = CorpsData.Instance.playerCorpsData.faction.factionBulletin.factionBulletin;

            // A type of -1 is shown as the first list entry; any other value indexes corpsTypeList
            // directly, so the list must be long enough.
            string currctypeStr = CorpsData.Instance.corpsTypeList[CorpsData.Instance.playerCorpsData.faction.factionBase.factionType == -1 ? 0 : (CorpsData.Instance.playerCorpsData.faction.factionBase.factionType)];
            selectType.GetComponent<SelectComponent>().initeStatus(CorpsData.Instance.corpsTypeList,currctypeStr,SelectComponent.CpmboboxType.none,true);

            string noLimitStr = LocalConfigManager.Instance.GetScriptWordByID(80000886, "无限制");//无限制
            // A combat limit of -1 shows the no-limit word; any other value is shown as its
            // number.
            string currCombatStr = CorpsData.Instance.playerCorpsData.faction.factionBase.cambatLimit == -1 ? noLimitStr : (CorpsData.Instance.playerCorpsData.faction.factionBase.cambatLimit + string.Empty);
            selectCombat.GetComponent<SelectComponent>().initeStatus(CorpsData.Instance.corpsCombatLimitList, currCombatStr, SelectComponent.CpmboboxType.none,true);

            string currCampStr = CorpsData.Instance.corpsCampList[CorpsData.Instance.playerCorpsData.faction.factionBase.campIDLimit == -1 ? 0 : CorpsData.Instance.playerCorpsData.faction.factionBase.campIDLimit];


            // The icon selector starts on the faction's icon ID; in create mode it starts on 0.
            selectCorpsIcon.GetComponent<SelectComponent>().initeIconStatus(CorpsData.Instance.CorpsIconList, CorpsData.Instance.playerCorpsData.faction.factionBase.factionIconId,SelectComponent.CpmboboxType.iconLimt);

        }
        else
        {
            selectType.GetComponent<SelectComponent>().initeStatus(CorpsData.Instance.corpsTypeList, string.Empty, SelectComponent.CpmboboxType.none, true);
            selectCombat.GetComponent<SelectComponent>().initeStatus(CorpsData.Instance.corpsCombatLimitList, string.Empty, SelectComponent.CpmboboxType.none, true);
            selectCorpsIcon.GetComponent<SelectComponent>().initeIconStatus(CorpsData.Instance.CorpsIconList, 0, SelectComponent.CpmboboxType.iconLimt);
        }

        // Calls OnInputTextChange by name on every change and on every submit of the bulletin.
        EventDelegate  ed = new EventDelegate(this, "OnInputTextChange");
        corpsBroadcast.onChange.Add(ed);
        corpsBroadcast.onSubmit.Add(ed);
     
    }

    private void OnInputTextChange()
    {
        // Removes line feeds, carriage returns and the two-character text \r, so the bulletin
        // stays on one line.
        corpsBroadcast.value = corpsBroadcast.value.Replace("\n", string.Empty).
            Replace("\r", string.Empty).Replace("\\r",string.Empty).Replace("\\r",string.Empty);
    }
    #endregion

    #region UI响应
    protected override void OnClick(GameObject go)
    {
        string currbtnName = go.name;

        if (currbtnName.Equals("BtnCreateCorps"))
        {
            CreateCorpsAction();
        }
        else if (currbtnName.Equals("BtnAlterName"))
        {
            if (CorpsData.Instance.isAbleToAlterCorpsName(CorpsData.Instance.playerCorpsData) == false)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000724, "您无权限修改公会名称！"), UIUtil.Color32Define.Green);
                return;
            }

            // Weighted length: each character taking 3 UTF-8 bytes, such as a Chinese one, counts
            // 2, and ASCII counts 1. Example: "ab军团" has 4 chars and 8 bytes, so (8-4)/2 = 2
            // Chinese and 2 others, giving a weight of 2*2+2 = 6, inside the allowed 1 to 16.
            string name = corpsName.value.Trim();

            int countAll = name.Length;
            int countByte = Encoding.UTF8.GetByteCount(name);
            int countChinese = (countByte - countAll) / 2;
            int countEnglish = (countAll - countChinese);

            if (countChinese * 2 + countEnglish <= 0)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000462, "公会名不可为空！"), UIUtil.Color32Define.Green);
                return;
            }
            if (countChinese * 2 + countEnglish > 16)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000463, "公会名长度不能超过16位字符！"), UIUtil.Color32Define.Green);
                return;
            }

            // Renaming costs a fixed 500 diamonds, shown in the text and passed as the Diamond
            // cost. The request goes out only after OK, and success reloads member info.
            GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000490, "您确定花费{0}钻石修改军团名称吗？"), 500), () =>
            {
                NetSender.Instance.faction_modify(corpsName.value, -1,null, null, (Packet p) => 
                {
                    rennotia.Faction_Modify_Res pds = p.data as rennotia.Faction_Modify_Res;
                    if (pds.errorCode == 10000)
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000491, "修改军团名称成功！"), UIUtil.Color32Define.Green);
                        NetSender.Instance.faction_member_info(null);
                    }
                });
            }, null, 500, null, GUIConfirm.moneyType.Diamond);
        }
        else if (currbtnName.Equals("BtnAlterIcon"))
        {
            // Badge changes use the apply-rights check from CorpsData.
            if (CorpsData.Instance.isAbleToApplyCorps(CorpsData.Instance.playerCorpsData) == false)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000729, "您无权限修改公会图标！"), UIUtil.Color32Define.Green);
                return;
            }

            int iconIndex = selectCorpsIcon.GetComponent<SelectComponent>().currentIndex;
            rennotia.DicFactionIcon iconItem = CorpsData.Instance.CorpsIconList[iconIndex];
            // The price comes from the selected icon entry, so the confirm shows that icon's own
            // cost.
            int iconCost = iconItem.iconCost;

            GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000486, "您确定花费{0}钻石修改军团徽章吗？"), iconCost), () =>
            {
                NetSender.Instance.faction_modify(string.Empty, iconItem.factionIconID,null, null, (Packet p) =>
                {
                    rennotia.Faction_Modify_Res pds = p.data as rennotia.Faction_Modify_Res;
                    if (pds.errorCode == 10000)
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000487, "修改军团徽章成功！"), UIUtil.Color32Define.Green);
                        NetSender.Instance.faction_member_info(null);
                    }
                });
            }, null, iconCost, null, GUIConfirm.moneyType.Diamond);
        }
        else if (currbtnName.Equals("BtnAlterCorpsInfo"))
        {
            if (CorpsData.Instance.isAbleToAlterCorpsLimit(CorpsData.Instance.playerCorpsData) == false)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000732, "您无权限修改公会信息！"), UIUtil.Color32Define.Green);
                return;
            }
            // Camp is sent as 0. Combat and type map index 0 to -1; otherwise combat sends the
            // parsed list entry and type sends the index itself. Example: type index 3 sends 3,
            // and combat index 0 sends -1.
            int camp = 0;
            int combatLimit = selectCombat.GetComponent<SelectComponent>().currentIndex == 0 ? -1 : int.Parse(CorpsData.Instance.corpsCombatLimitList[selectCombat.GetComponent<SelectComponent>().currentIndex]);
            int type = selectType.GetComponent<SelectComponent>().currentIndex == 0 ? -1 : selectType.GetComponent<SelectComponent>().currentIndex;
            //type为0为无限制

            rennotia.Faction_Modify_Req.Faction_Base factionBaseInfo = new rennotia.Faction_Modify_Req.Faction_Base();
            factionBaseInfo.cambatLimit = combatLimit;
            factionBaseInfo.campIDLimit = camp;
            factionBaseInfo.factionType = type;

            factionBaseInfo.factionBulletin = corpsBroadcast.value;

            // Unlike name and badge changes, this one needs no confirm; it sends an empty name and
            // icon -1 with the new base info.
            NetSender.Instance.faction_modify(string.Empty, -1,factionBaseInfo, null, (Packet p) =>
            {
                rennotia.Faction_Modify_Res pds = p.data as rennotia.Faction_Modify_Res;
                if (pds.errorCode == 10000)
                {
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000733, "修改军团信息成功！"), UIUtil.Color32Define.Green);
                    NetSender.Instance.faction_member_info(null);
                }
            });
        }
        //返回按钮
        else if (go.name.Equals("BackBtnClick"))
        {
            // Reopens the corps info window on the creation view when the player has no faction,
            // else on the officer view; this window hides only once that one is ready.
            GUIManager.Instance.ShowWindowAsync<GUIMyCorpsInfo>(CorpsData.Instance.GetPlayerFaction(), (gui) =>
            {
                if (CorpsData.Instance.GetPlayerFaction() == null)
                {
                    gui.showCurrContent(GUIMyCorpsInfo.ShowContent.createCorpsTrans);
                }
                else
                {
                    gui.showCurrContent(GUIMyCorpsInfo.ShowContent.OfficerCorpsTrans);
                }
                Hide();
            });
        }
        // Every click, handled or not, also reaches the base handler.
        base.OnClick(go);
    }
    #endregion

    #region 逻辑
    /// <summary>
    /// Validates and collects the form, then asks the player to confirm the total cost before
    /// sending faction_create. An empty name, a name weighing over 16, or a bulletin weighing over
    /// 80 stops here with a tip; an empty bulletin passes.
    /// </summary>
    void CreateCorpsAction()
    {
        string name = corpsName.value.Trim();

        int countAll = name.Length;
        int countByte = Encoding.UTF8.GetByteCount(name);
        int countChinese = (countByte - countAll) / 2;
        int countEnglish = (countAll - countChinese);

        if (countChinese * 2 + countEnglish <= 0)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000462, "公会名不可为空！"), UIUtil.Color32Define.Green);
            return;
        }
        if (countChinese * 2 + countEnglish > 16)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000463, "公会名长度不能超过16位字符！"), UIUtil.Color32Define.Green);
            return;
        }

        string broadCast = corpsBroadcast.value.Trim();
        int countAllBroadCast = broadCast.Length;
        int countByteBroadCast = Encoding.UTF8.GetByteCount(broadCast);
        int countChineseBroadCast = (countByteBroadCast - countAllBroadCast) / 2;
        int countEnglishBroadCast = (countAllBroadCast - countChineseBroadCast);

        if (countChineseBroadCast * 2 + countEnglishBroadCast > 80)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001367, "公会公告长度不能超过80位字符！"), UIUtil.Color32Define.Green);
            return;
        }


        // The camp comes from the player's own camp, not from a selector; type, camp and combat
        // values of 0 are turned into -1 below.
        corpsType = selectType.GetComponent<SelectComponent>().currentIndex;

        corpsCamp = (int)PlayerData.Instance.playerRoleBase.campId;
        corpsCombatLimit = selectCombat.GetComponent<SelectComponent>().currentIndex == 0 ? -1 : int.Parse(CorpsData.Instance.corpsCombatLimitList[selectCombat.GetComponent<SelectComponent>().currentIndex]);
        int iconindex = selectCorpsIcon.GetComponent<SelectComponent>().currentIndex;
        rennotia.DicFactionIcon iconItem = CorpsData.Instance.CorpsIconList[iconindex];
        int iconId = iconItem.factionIconID;

        if (corpsType == 0)
        {
            corpsType = -1;
        }


        if (corpsCamp == 0)
        {
            corpsCamp = -1;
        }
        if (corpsCombatLimit == 0)
        {
            corpsCombatLimit = -1;
        }

        // The total price is the base creation cost plus the chosen icon's cost. Example: a base
        // of 300 and an icon cost of 50 shows and charges 350.
        int needDiamondNum = (int)CorpsData.Instance.CreateCorpsCost;

        GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000736, "是否花费{0}钻石创建公会？"), needDiamondNum + iconItem.iconCost), () =>
        {
            // The bulletin is sent with the same line-break removal as OnInputTextChange.
            NetSender.Instance.faction_create(corpsName.value, corpsType, corpsCamp, corpsCombatLimit, corpsBroadcast.value.Replace("\n", string.Empty).Replace("\r", string.Empty).Replace("\\r", string.Empty).Replace("\\r", string.Empty), iconId, (Packet pdata) =>
            {
                rennotia.Faction_Create_Res res = (rennotia.Faction_Create_Res)pdata.data;
                if (res.errorCode == 10000)
                {
                    // After creation, member info is fetched and stored as the player's corps
                    // data, and stage jobs are built from it, before the corps window opens. The
                    // battle unit request and the negative diamond count for CreateFaction follow,
                    // and this form hides last.
                    NetSender.Instance.faction_member_info((Packet ps) =>
                    {
                        rennotia.Faction_Member_Info_Res pd = ps.data as rennotia.Faction_Member_Info_Res;

                        CorpsData.Instance.playerCorpsData = pd.factionMember;
                        CorpsData.Instance.GetAllStageJob(pd);
                        GUIManager.Instance.ShowWindowAsync<GUIMyCorpsInfo>(CorpsData.Instance.GetPlayerFaction(), null);

                        NetSender.Instance.Player_Battle_Unit_Req(null);
                        ThirdSDKManager.Instance.DoCountPlayerResource(0,0,0,0,(-1)*(needDiamondNum + iconItem.iconCost),"CreateFaction");
                        
                        Hide();
                    });
                }
            });
        }, null, needDiamondNum + iconItem.iconCost, null, GUIConfirm.moneyType.Diamond);
    }
    #endregion

    #region 释放资源
    public override void Hide()
    {
        base.Hide();
    }
    #endregion
}
