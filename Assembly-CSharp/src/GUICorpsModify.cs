/*
 * Corps settings window with three tabs: base info, join applications and job titles. Turning on a
 * tab toggle calls selectBtn, which records currShowType, activates only that tab's content root
 * and fills it from CorpsData or from a server request. Observer events registered in Awake and
 * removed in Hide do three things: refresh the base tab when corps data changes, reload the
 * application list after an approval, and toggle the notify dot on the applications tab. Base-info
 * edits are permission-checked and sent with faction_modify, after which member info is requested
 * again. Icon and name edits are handed to the AlterPanel.
 */
using rennotia;
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUICorpsModify : GUIWindow
{
    #region 属性
    /// <summary>
    /// Each value matches one tab toggle and one content root; selectBtn switches on it.
    /// </summary>
    public enum ShowType
    {
        BaseInfo = 0,
        ApplyInfo = 1,
        ClassInfo = 2,
    }
    /// <summary>
    /// Last tab chosen through selectBtn; PlayerCorpsDataChange reads it so that corps data changes
    /// refresh the base tab only while that tab is the current one.
    /// </summary>
    private ShowType currShowType;
    public Transform loadTureBg;

    public UIToggle BaseBtn;
    public UIToggle ApplyBtn;
    public UIToggle ClassBtn;

    public Transform BaseInfoContent;
    public Transform ApplyContent;
    public Transform ClassContent;

    //基本信息
    public UILabel corpsName;
    public UIInput corpsBroadcast;
    public UISprite corpsIcon;

    public Transform selectCorpsIcon;
    public Transform selectType;
    public Transform selectCombat;
    private int corpsType = -1;
    private int corpsCombatLimit = -1;
    private int corpsCamp = -1;
    public Transform selectCamp;
    //申请列表
    public UIGrid Applygrid;
    public GameObject Applyitemprefab;
    //职位
    public Transform ClassContainer;
    public Transform AlterPanel;
    #endregion

    #region 继承方法区域
    public override void Awake()
    {
        base.Awake();

        loadTureBg.GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("BGG1");


        // 初始化对外的面板
        AlterPanel.GetComponent<CorpsModifyPanel>().setPanelVisible(false);
        // Sets the notify dot from the current data before any CorpsHaveApplyOrHelp event arrives.
        CorpsHaveApplyOrHelp();



        // Each handler acts only when its toggle turns on, so the toggle being switched off in the
        // same change does not reload a tab.
        EventDelegate.Add(BaseBtn.onChange, delegate () { if (BaseBtn.value) selectBtn(ShowType.BaseInfo); });
        EventDelegate.Add(ApplyBtn.onChange, delegate () { if (ApplyBtn.value) selectBtn(ShowType.ApplyInfo); });
        EventDelegate.Add(ClassBtn.onChange, delegate () { if (ClassBtn.value) selectBtn(ShowType.ClassInfo); });


        // Lock markers are set once here from the player's permissions and are hidden when the
        // player may manage applications or rename job titles.
        ApplyBtn.transform.FindChild( "lock" ).gameObject.SetActive(!CorpsData.Instance.isAbleToApplyCorps(CorpsData.Instance.playerCorpsData));
        ClassBtn.transform.FindChild( "lock" ).gameObject.SetActive(!CorpsData.Instance.isAbleToAlterCorpsStageName(CorpsData.Instance.playerCorpsData));

        // These three registrations are removed in Hide.
        ObserverManager.Instance.Register(ObserverManager.EType.PlayerCorpsDataChange, PlayerCorpsDataChange);
        ObserverManager.Instance.Register(ObserverManager.EType.CorpsAgreeFinsh, CorpsAgreeFinsh);
        ObserverManager.Instance.Register(ObserverManager.EType.CorpsHaveApplyOrHelp, CorpsHaveApplyOrHelp);

        // One delegate is added to both onChange and onSubmit, so line-break stripping and the
        // permission revert run on typing and on Enter.
        var del = new EventDelegate(this, "OnInputTextChange");
        corpsBroadcast.onChange.Add(del);
        corpsBroadcast.onSubmit.Add(del);
    }

    /// <summary>
    /// 限制输入换行符 用回车代替了
    /// </summary>
    private void OnInputTextChange()
    {
        //不让输入换行符
        corpsBroadcast.value = corpsBroadcast.value.Replace("\n", string.Empty).Replace("\r", string.Empty).Replace("\\r", string.Empty).Replace("\\r", string.Empty);
        //Start之前屏蔽,通过判断是不是其他值。
        if (!CorpsData.Instance.isAbleToAlterCorpsbulletin(CorpsData.Instance.playerCorpsData) && isinit)
        {
            // Without bulletin permission, any edit made after the first showBaseInfo is replaced
            // by the stored bulletin. Before isinit is set, the value that showBaseInfo itself
            // assigns passes through.
            corpsBroadcast.value = CorpsData.Instance.playerCorpsData.faction.factionBulletin.factionBulletin;
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001426, "您无权限修改公会公告！"), UIUtil.Color32Define.Green);
        }
    }

    private void CorpsHaveApplyOrHelp(params object[] data)
    {
        // A null apply/help record counts as nothing pending; the dot shows only when applyNum is
        // above zero.
        var have = CorpsData.Instance.playerCorpsApplyAndHelp != null && CorpsData.Instance.playerCorpsApplyAndHelp.applyNum > 0;
        UIUtil.ActiveChildInSafe(this.ApplyBtn.transform, "SpriteNotify", have);
    }

    /// <summary>
    /// 通过申请成功
    /// </summary>
    /// <param name="data"></param>
    private void CorpsAgreeFinsh(params object[] data)
    {
        // Running selectBtn again switches to the applications tab and requests the list anew.
        selectBtn(ShowType.ApplyInfo);
    }

    /// <summary>
    /// 我的军团数据改变更新数据
    /// </summary>
    /// <param name="data"></param>
    private void PlayerCorpsDataChange(params object[] data)
    {
        if (currShowType == ShowType.BaseInfo)
        {
            // Refills the name, bulletin, icon and selectors from the updated playerCorpsData.
            showBaseInfo();
        }
    }
	
    public override void Show(System.Object data = null)
    {
        base.Show(data);
        // Turning on BaseBtn fires its onChange handler, which opens the base tab through
        // selectBtn.
        BaseBtn.value = true;
        CorpsData.Instance.SetCorpsIconPrice();
    }
    #endregion

    /// <summary>
    /// 选择按钮事件
    /// </summary>
    /// <param name="type"></param>
    private void selectBtn(ShowType type)
    {
        // Content roots are switched before the fill, so only the chosen tab is active while its
        // data loads.
        currShowType = type;
        BaseInfoContent.gameObject.SetActive(type == ShowType.BaseInfo);
        ApplyContent.gameObject.SetActive(type == ShowType.ApplyInfo);
        ClassContent.gameObject.SetActive(type == ShowType.ClassInfo);

        switch (type)
        {
            case ShowType.BaseInfo:
                showBaseInfo();
                break;
            case ShowType.ApplyInfo:
                showApplyInfo();
                break;
            case ShowType.ClassInfo:
                showClassInfo();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 显示军团申请数据  获取申请列表  
    /// </summary>
    private void showApplyInfo()
    {
        // The list request runs without the busy indicator; only errorCode 10000 fills the grid.
        NetSender.Instance.faction_get_all_apply((Packet pdata) =>
        {
            Faction_Get_All_Apply_Res data = pdata.data as Faction_Get_All_Apply_Res;
            if (data.errorCode == 10000)
            {
                setGriddata(data.factionMember);
            }
            else
            {
                // Any other result is treated as missing permission. Member info is requested
                // again under the busy indicator, and the tip appears only if that request
                // succeeds.
                GUIRadar.Instance.Show();

                //没有权限查看军团申请列表
                NetSender.Instance.faction_member_info((Packet da) =>
                {
                    GUIRadar.Instance.Hide();
                    Faction_Member_Info_Res res = da.data as Faction_Member_Info_Res;
                    if (res.errorCode == 10000)
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000747, "您无权利管理军团申请列表！"), UIUtil.Color32Define.Green);
                    }
                });
            }
        });
    }
    /// <summary>
    /// 设置申请列表
    /// </summary>
    /// <param name="listdata"></param>
    private void setGriddata(List<Faction_Member> listdata)
    {
        // Old rows are removed first so repeated loads don't stack; an empty list leaves the grid
        // empty.
        HelpUtil.ClearChild(Applygrid.transform);

        foreach (Faction_Member member in listdata)
        {
            GameObject item = (GameObject)Instantiate(Applyitemprefab) as GameObject;
            // Parenting and then resetting scale and position keeps the prefab's layout under the
            // grid; Reposition places the rows afterwards.
            item.transform.parent = Applygrid.transform;
            item.transform.localScale = new Vector3(1, 1, 1);
            item.transform.localPosition = new Vector3(0, 0, 0);
            item.GetComponent<CorpsManageItem>().setdata(member);
        }
        // The scroll view is the grid's parent; resetting it moves the view back to the start of
        // the new list.
        Applygrid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
        Applygrid.Reposition();
    }


    /// <summary>
    /// 显示职位管理信息
    /// </summary>
    private void showClassInfo()
    {
        for (int i = 0; i < CorpsData.Instance.corpsJobNameList.Count; i++)
        {
            // Rows are found by child name: index 0 gives Item01, index 1 gives Item02. Initedata
            // receives the 1-based position.
            Transform itemTransform = this.ClassContainer.FindChild("Item0" + ( i + 1 ));
            itemTransform.GetComponent<CorpsClassItem>().Initedata(i + 1);
        }
    }

    /// <summary>
    /// 显示基本信息设置相关
    /// </summary>
    private void showBaseInfo()
    {
        //基本信息
        corpsName.text = CorpsData.Instance.playerCorpsData.faction.factionBase.factionName;
        corpsBroadcast.value = CorpsData.Instance.playerCorpsData.faction.factionBulletin.factionBulletin;

        // The sprite name comes from the faction icon config entry for factionIconId.
        UIAtlasData.Instance.AssemBleAtlas(corpsIcon, LocalConfigManager.Instance.GetDicFactionIconById(CorpsData.Instance.playerCorpsData.faction.factionBase.factionIconId).iconName);
        CorpsData.Instance.setCorpsIconAnimation( this.corpsIcon.transform, CorpsData.Instance.playerCorpsData.faction.factionBase.factionIconId);

        // canAlter sets whether the type and combat selectors can be changed.
        bool canAlter = CorpsData.Instance.isAbleToAlterCorpsApply(CorpsData.Instance.playerCorpsData);
        // A factionType of -1 shows entry 0 of corpsTypeList, and type 3 shows entry 3.
        // AlterBaseInfo maps index 0 back to -1.
        int type = CorpsData.Instance.playerCorpsData.faction.factionBase.factionType == -1 ? 0 : CorpsData.Instance.playerCorpsData.faction.factionBase.factionType;
        string curtype = CorpsData.Instance.corpsTypeList[type];

        selectType.GetComponent<SelectComponent>().initeStatus(CorpsData.Instance.corpsTypeList, curtype, SelectComponent.CpmboboxType.none, canAlter);


        string noLimitString = LocalConfigManager.Instance.GetScriptWordByID( 80000886, "无限制" );
        // A combat limit of -1 is shown as the localized no-limit text; any other value is shown
        // as its number string.
        string limit = CorpsData.Instance.playerCorpsData.faction.factionBase.cambatLimit == -1 ? noLimitString : CorpsData.Instance.playerCorpsData.faction.factionBase.cambatLimit + string.Empty;
        selectCombat.GetComponent<SelectComponent>().initeStatus(CorpsData.Instance.corpsCombatLimitList, limit, SelectComponent.CpmboboxType.none, canAlter);

        string currCampIndex = ( CorpsData.Instance.playerCorpsData.faction.factionBase.campIDLimit == -1 ) ? CorpsData.Instance.corpsCampList[ 0 ] : CorpsData.Instance.corpsCampList[ CorpsData.Instance.playerCorpsData.faction.factionBase.campIDLimit ];

        // Marks the first fill as done. From here on, OnInputTextChange enforces bulletin
        // permission.
        isinit = true;
    }

    private bool isinit = false;
    protected override void OnClick(GameObject go)
    {
        // The checks below are separate ifs matched on the clicked GameObject's name. base.OnClick
        // runs after them unless a permission check returns early.
        string btnname = go.name;

        if (btnname.Equals("BackBtnClick"))
        {
            // The info window for the player's faction opens first; this window hides only once
            // that window has loaded.
            GUIManager.Instance.ShowWindowAsync<GUIMyCorpsInfo>(CorpsData.Instance.GetPlayerFaction(), (gui) =>
            {
                Hide();
            });
        }
        //替换军团徽章
        if (btnname.Equals("AlterCorpsIcon"))
        {
            //替换图标
            if (!CorpsData.Instance.isAbleToAlterCorpsIcon(CorpsData.Instance.playerCorpsData))
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000729, "您无权限修改公会图标！"), UIUtil.Color32Define.Green);
                return;
            }
            // The AlterPanel is hidden in Awake and filled here with the kind of change.
            this.AlterPanel.GetComponent<CorpsModifyPanel>().IniteData(CorpsModifyPanel.ModifyType.Icon);

        }
        //替换军团名称
        if (btnname.Equals("AlterCorpsNameIcon"))
        {
            if (!CorpsData.Instance.isAbleToAlterCorpsName(CorpsData.Instance.playerCorpsData))
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000724, "您无权限修改公会名称！"), UIUtil.Color32Define.Green);
                return;
            }
            this.AlterPanel.GetComponent<CorpsModifyPanel>().IniteData(CorpsModifyPanel.ModifyType.Name);
        }




        //修改公会
        if (btnname.Equals("BtnAlterCorpsInfo"))
        {
            AlterBaseInfo();
        }

        base.OnClick(go);

    }
    private void AlterBaseInfo()
    {
        if (!CorpsData.Instance.isAbleToAlterCorpsLimit(CorpsData.Instance.playerCorpsData))
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000732, "您无权限修改公会信息！"), UIUtil.Color32Define.Green);
            return;
        }

        string tesxt = corpsBroadcast.value.Trim();
        var length = tesxt.Length;
        var bytecount = System.Text.Encoding.UTF8.GetByteCount(tesxt);

        // The bulletin length is weighted. In UTF-8, ASCII takes 1 byte and CJK takes 3 bytes, so
        // each CJK character adds 2 extra bytes and ch counts them. For "ab中文": length 4, bytes 8,
        // ch = 2, en = 2, weight 2*2+2 = 6. The limit of 80 allows, for example, 40 CJK
        // characters.
        var ch = (bytecount - length) / 2;
        var en = length - ch;
        if (ch * 2 + en > 80)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001367, "公会公告长度不能超过80位字符！"), UIUtil.Color32Define.Green);
            return;
        }

        // campIDLimit is sent as -1 whatever selectCamp shows.
        int camp = -1;
        //这里这么做法不好 Camp是不能修改的
        int combat = selectCombat.GetComponent<SelectComponent>().currentIndex == 0 ? -1 : int.Parse(CorpsData.Instance.corpsCombatLimitList[selectCombat.GetComponent<SelectComponent>().currentIndex]);
        int type = selectType.GetComponent<SelectComponent>().currentIndex == 0 ? -1 : selectType.GetComponent<SelectComponent>().currentIndex;//-1 - 无限制 0-6

        Faction_Modify_Req.Faction_Base data = new Faction_Modify_Req.Faction_Base();
        data.cambatLimit = combat;
        data.campIDLimit = camp;
        data.factionType = type;
        // Line breaks are stripped again but the text is not trimmed; the trimmed copy served only
        // the length check.
        data.factionBulletin = corpsBroadcast.value.Replace("\n", string.Empty).Replace("\r", string.Empty).Replace("\\r", string.Empty).Replace("\\r", string.Empty);


        GUIRadar.Instance.Show();
        // The other arguments are an empty string, -1 and null; only data carries values from this
        // tab.
        NetSender.Instance.faction_modify(string.Empty, -1, data, null, (Packet p) =>
        {
            Faction_Modify_Res res = p.data as Faction_Modify_Res;
            GUIRadar.Instance.Hide();
            // On failure only the busy indicator is hidden, and no message is shown.
            if (res.errorCode == 10000)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000733, "修改军团信息成功！"), UIUtil.Color32Define.Green);
                //重新同步公会信息
                GUIRadar.Instance.Show();
                // Member info is requested again after the change; its response is not read here.
                NetSender.Instance.faction_member_info((Packet pd) =>
                {
                    GUIRadar.Instance.Hide();
                });
            }
        });
    }

    public override void Hide()
    {
        // Removes the three observers added in Awake, skipped when the manager instance is null.
        if (ObserverManager.Instance != null)
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.PlayerCorpsDataChange, PlayerCorpsDataChange);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.CorpsAgreeFinsh, CorpsAgreeFinsh);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.CorpsHaveApplyOrHelp, CorpsHaveApplyOrHelp);
        }
        base.Hide();
    }
}
