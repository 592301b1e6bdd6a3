/*
 * Lists the corps technologies of the base or advanced stage. It also shows the player's gold and
 * diamonds, the day's corps contribution as a bar with five grade markers, and a research
 * countdown. Show fetches the tech list from the server, which fills currHaveTechList, the
 * contribution and the remaining time; showTechContent then merges that cache with the configured
 * techs of the chosen stage. Observer events keep the resource labels, cached tech levels and
 * countdown up to date, and Hide stops the timer and removes those handlers. The clear-time button
 * spends diamonds, priced from leftTimeNum, to reset the research time.
 */
using UnityEngine;
using rennotia;
using System.Collections.Generic;
public class GUICorpsTech : GUIWindow {
    public GameObject AnchorTopRight;

    //装备科技or研发科技的背景
    public Transform loadTureBg;

    //标题界面
    public UIToggle Tab_Base; 
    public UIToggle Tab_Advanced; 

    //当前的科技数据
    private List<Faction_Tech_List_Res.Faction_Tech> currHaveTechList = new List<Faction_Tech_List_Res.Faction_Tech>();

    //科技列表
    public UIGrid grid;
    /// <summary>
    /// Overlay over the advanced list, shown while the summed level of currHaveTechList is below
    /// the frontLevel of stage 2.
    /// </summary>
    public GameObject UnlockMask;
    public GameObject Itemprefab;

    public UILabel sumTechTimeLabel;

    public UILabel ExpPrcessLabel;
    public UISprite ExpProcessSprite;
    public Transform processSign;

    public Transform IntroducePanel;

    /// <summary>
    /// Set from each successful list reply and handed to the donate rank window.
    /// </summary>
    private int CurrentContribution;    //当前贡献度
    /// <summary>
    /// Read from donate grade 5 in Show and used as the full length of the contribution bar.
    /// </summary>
    private int MaxCorpsExpel;          //军团最大的经验值

    /// <summary>
    /// Non-null only while a countdown runs; dealWithTImer refuses to start a second one and
    /// OnTickDone clears it.
    /// </summary>
    private TimeManager.Timer timer;
    /// <summary>
    /// Seconds last shown on the countdown; zero makes clearTechTime report that nothing needs
    /// clearing.
    /// </summary>
    private int leftTimeNum = 0;

    /// <summary>
    /// Stage of the last request, reused when a research event triggers a refetch.
    /// </summary>
    private CorpsData.CorpsTechStage currSeletedType;    //当前科技的类型

     
    public override void Awake()
    {
        base.Awake();
        IntroducePanel.GetComponent<CorpsTechIntroduce>().showAndHide(false);
        UnlockMask.SetActive(false);
    }

    public override void Show(object data = null)
    {
        base.Show(data);
        // Filled once now, then kept current by the RoleDataChange handler registered next.
        OnRoleDataChange();
        ObserverManager.Instance.Register(ObserverManager.EType.RoleDataChange, OnRoleDataChange);
        //显示钻石，金钱等等。。。
        loadTureBg.GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("BGG1");
        // The first fetch always uses the base stage and rebuilds the list when the reply arrives.
        GetDataFromServer(CorpsData.CorpsTechStage.BaseTech, true);
        // The tab handlers rebuild from the cached currHaveTechList without a new request. They
        // act only when their toggle becomes on, so the tab being switched off does nothing.
        EventDelegate.Add(Tab_Base.onChange, () => {
            if (Tab_Base.value)
            {
                showTechContent(CorpsData.CorpsTechStage.BaseTech);
            }
        });
        EventDelegate.Add(Tab_Advanced.onChange, () =>
        {
            if (Tab_Advanced.value)
            {
                showTechContent(CorpsData.CorpsTechStage.AdvanceTech);
            }
        });

        //最大值,经验条根据经验百分比显示
        DicFactionDonateGrade v = LocalConfigManager.Instance.GetdicFactionDonateGrade(5);
        MaxCorpsExpel = v.value;
        // Grades 1 to 5 each place marker pN along the bar in proportion to their value. For
        // example, with bar width 730, maximum 1000 and grade value 500, posx is 365 and the
        // marker sits at x 0 after the fixed -365 offset. The product is divided as integers, so
        // any fraction is dropped before it becomes a float.
        for (int i = 1; i < 6; i++)
        {
            DicFactionDonateGrade v1 = LocalConfigManager.Instance.GetdicFactionDonateGrade(i);
            float posx = v1.value * ExpProcessSprite.width / MaxCorpsExpel;
            processSign.FindChild("p" + i).transform.localPosition = new Vector3(-365 + posx,35, 0);
        }
        //升级，获取升级的key值[0]和当前的value值[1]
        ObserverManager.Instance.Register(ObserverManager.EType.CorpsTechUpgrade, TechUpgrade);
        // A research event from the details window refetches the current stage without rebuilding
        // the item grid.
        ObserverManager.Instance.Register(ObserverManager.EType.CorpsTechResearch,SurplusTimeChange);
    }

    private void SurplusTimeChange(params object[] data)
    {
        // isRefreshList false refreshes only the countdown, contribution text and bar, and leaves
        // the grid and grade stars as they are.
        GetDataFromServer(currSeletedType,false);
    }

    private void OnRoleDataChange(params object[] data)
    {
        // Labels under AnchorTopRight are matched by object name; labels with any other name are
        // left untouched.
        UILabel[] t = AnchorTopRight.GetComponentsInChildren<UILabel>();
        foreach (UILabel label in t)
        {
            string name = label.transform.name;
            switch (name)
            {
                case "LabelGold":
                    label.text = PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Gold) + "";
                    break;
                case "Label-Diamond":
                    label.text = PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Diamond) + "";
                    break;
            }
        }
    }

    //Key值代表科技id,[1]代表等级
    private void TechUpgrade(params object[] data)
    {
        // data[0] must be a boxed int tech id. Only the first cached entry with that id is raised
        // by one level, and nothing changes if the id is absent; the grid is not rebuilt here.
        int techId = (int)data[0];
        foreach (Faction_Tech_List_Res.Faction_Tech tech in currHaveTechList)
        {
            if (tech.techId == techId)
            {
                tech.techLevel++;
                break;
            }
        }
    }

    private void GetDataFromServer(CorpsData.CorpsTechStage selectedType,bool isRefreshList = true)
    {
        // The stage is recorded before the request so later tab switches and research events use
        // it. A reply with an errorCode other than 10000 only hides GUIRadar and changes nothing
        // else.
        currSeletedType = selectedType;
        GUIRadar.Instance.Show();
        NetSender.Instance.Faction_Tech_List_Res(
            delegate(Packet p)
            {
                Faction_Tech_List_Res v = p.data as Faction_Tech_List_Res;
                GUIRadar.Instance.Hide();
                if (v.errorCode == 10000)
                {
                    currHaveTechList.Clear();
                    currHaveTechList = v.tech;
                    CurrentContribution = v.contribution;
                    //根据时间判断是否需要计时器
                    OnTickDone();

                    int SurplusTime = (int)v.time;
                    // The server time is divided by 1000 into whole seconds, e.g. 90500 becomes
                    // 90.
                    SurplusTime = SurplusTime/1000;
                    // OnTickDone has just cleared the timer, so positive time always starts a new
                    // countdown, while zero or negative time blanks the label.
                    if (SurplusTime > 0 && this.timer == null)
                    {
                         dealWithTImer(SurplusTime);
                    }else if(SurplusTime <= 0){
                        sumTechTimeLabel.text = string.Empty;
                    }

                    //显示当前经验值
                    ExpPrcessLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001019, "今日军团总贡献  {0}/{1}"), v.contribution, MaxCorpsExpel);
                    // Fraction of the maximum; e.g. contribution 250 of 1000 fills a quarter of
                    // the bar.
                    ExpProcessSprite.fillAmount = (float)(v.contribution * 1.0f / (MaxCorpsExpel * 1.0f));

                    if (isRefreshList)
                    {
                        //显示小图标
                        for (int i = 1; i < 6; i++)
                        {
                            // Each grade's star is shown once the contribution reaches that
                            // grade's value.
                            GameObject img = processSign.FindChild("p" + i + "/star_1").gameObject;
                            DicFactionDonateGrade v1 = LocalConfigManager.Instance.GetdicFactionDonateGrade(i);
                            img.SetActive(v.contribution >= v1.value);
                        }
                        showTechContent(selectedType);
                    }
                }
            }
        );
    }

    private void showTechContent(CorpsData.CorpsTechStage ctype)
    {
        // Order and count of the items come from the configured tech list of the stage, each
        // matched by id to the cached server entry. Techs the server did not report get a
        // placeholder at level 0.
        HelpUtil.ClearChild(grid.transform);

        List<Faction_Tech_List_Res.Faction_Tech> itemSour = new List<Faction_Tech_List_Res.Faction_Tech>();
        List<DicFactionTech> techList = CorpsData.Instance.GetCorpsTechByType(ctype);
        foreach (DicFactionTech p in techList)                                        //这个循坏外面完全是处理条目数目和顺序
        {
            // havefound stays true when no server entry matches, and that is the case that adds
            // the placeholder.
            bool havefound = true;
            foreach (Faction_Tech_List_Res.Faction_Tech currTech in currHaveTechList)//循环遍历出从服务器传来的值
            {
                if (p.techId == currTech.techId)
                {
                    havefound = false;
                    itemSour.Add(currTech);
                    break;
                }
            }
            if (havefound)
            {
                Faction_Tech_List_Res.Faction_Tech temp = new Faction_Tech_List_Res.Faction_Tech();
                temp.techId = p.techId;
                temp.techLevel = 0;
                itemSour.Add(temp);
            }
        }
        
        //物品列表
        foreach (Faction_Tech_List_Res.Faction_Tech aItemData in itemSour)
        {
            // Each item is parented under the grid with unit scale and zero position before
            // initeData; Reposition then lays all of them out.
            GameObject item = Instantiate(Itemprefab) as GameObject;
            item.transform.parent = this.grid.transform;
            item.transform.localScale = Vector3.one;
            item.transform.localPosition = Vector3.zero;
            item.GetComponent<CorpsTechItem>().initeData(aItemData);
        }
        grid.Reposition();
        // The grid's parent must carry a UIScrollView; scrolling is reset after every rebuild.
        grid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
        if (ctype == CorpsData.CorpsTechStage.AdvanceTech)
        {
            // Sums the levels of every cached tech and compares the total with the frontLevel of
            // stage 2; e.g. a total of 7 against frontLevel 10 shows the mask reading 7/10.
            int totalLevel = 0;
            foreach (Faction_Tech_List_Res.Faction_Tech aItemData in currHaveTechList)
            {
                totalLevel += aItemData.techLevel;
            }
            int nextLv = LocalConfigManager.Instance.GetDicFactionTechStage(2).frontLevel;

            if (totalLevel < nextLv)
            {
                UnlockMask.SetActive(true);
                UILabel v1 = UnlockMask.transform.FindChild("Label").GetComponent<UILabel>();
                v1.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001022, "基础科技总级数达到[ff0000]{0}/{1}[-]级后解锁"), totalLevel, nextLv);
            }
            else
            {
                UnlockMask.SetActive(false);
            }
        }
        else
        {
            // The base stage never shows the mask.
            UnlockMask.SetActive(false);
        }

    }

    /// <summary>
    /// Hands TimeManager a countdown of consumeTime seconds, with techTimerTick as the tick
    /// callback and OnTickDone as the completion callback; ignored while a timer already exists.
    /// </summary>
    public void dealWithTImer(int consumeTime)
    {
        if (this.timer == null)
        {
            this.timer = new TimeManager.Timer(consumeTime, techTimerTick, OnTickDone);
            TimeManager.Instance.StartTimer(timer);
        }
    }

    public void techTimerTick(float remain, float passed, float delta)
    {
        // Remaining seconds are truncated to an int.
        showLeftTime((int)remain);
    }

    /// <summary>
    /// Stores the seconds for clearTechTime and formats them as zero-padded hours, minutes and
    /// seconds; e.g. 3725 gives 01, 02 and 05. Hours are not capped at 24.
    /// </summary>
    private void showLeftTime(int sec)
    {
        leftTimeNum = sec;
        int hour = sec / 3600;
        int minute = (sec - hour * 3600) / 60;
        int second = sec % 60;

        string hourStr = hour > 9 ? hour + "" : "0" + hour;
        string minuteStr = minute > 9 ? minute + "" : "0" + minute;
        string secondStr = second > 9 ? second + "" : "0" + second;

        sumTechTimeLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000754, "累计研究时间：  {0}时{1}分{2}秒"), hourStr, minuteStr, secondStr);

    }

    /// <summary>
    /// Stops and drops the timer and resets leftTimeNum and the label. With no timer it does
    /// nothing, so it is safe to call before a restart and in Hide.
    /// </summary>
    private void OnTickDone()
    {
        if (this.timer != null)
        {
            TimeManager.Instance.StopTimer(this.timer);
            this.timer = null;
            leftTimeNum = 0;
            sumTechTimeLabel.text = string.Empty;
        }
    }

    protected override void OnClick(GameObject go)
    {
        // Dispatches by the clicked object's name; the click is always passed on to the base
        // window afterwards.
        string name = go.name;
        if (name.Equals("BtnClearTime"))
        {
            clearTechTime();//确定请求
        }
        else if (name.Equals("BtnTips"))
        {
            //Show介绍
            IntroducePanel.GetComponent<CorpsTechIntroduce>().showAndHide(true);
        }
        else if(name.Equals("BtnShowDonateRank")){
            //显示捐赠排行榜
            GUIManager.Instance.ShowWindowAsync <GUICorpsDonateTips>(CurrentContribution);
        }
        else if (go.name.Equals("BackBtnClick"))
        {
            GUIRadar.Instance.Show();
            // Member info is fetched again before leaving. The corps info window opens even when
            // the reply fails, and this window hides only after that window is ready.
            NetSender.Instance.faction_member_info(
                delegate(Packet p)
                {
                    GUIRadar.Instance.Hide();
                    Faction_Member_Info_Res v = p.data as Faction_Member_Info_Res;
                    if (v.errorCode == 10000)
                    {
                        CorpsData.Instance.playerCorpsData = v.factionMember;
                    }

                    GUIManager.Instance.ShowWindowAsync<GUIMyCorpsInfo>(CorpsData.Instance.GetPlayerFaction(),
                        delegate(GUIMyCorpsInfo gui)
                        {
                            this.Hide();
                        });
                });
        }
        else if ("ButtonbuyDiamond".Equals(go.name))
        {
            GUIManager.Instance.ShowWindowAsync<GUIMall>(null, delegate (GUIMall gui)
            {
                // While the guide is active and on one of the two buy steps, the mall opens on the
                // worker or resource tab; in every other case it opens on the diamond tab.
                if (GuideManager.Instance.ableGuide)
                {
                  
                    if (GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickBuyWorker))
                    {
                        gui.OpenTabPage(GUIMall.TabPageId.Worker);
                        return;
                    }
                    if (GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideBuyOil_DragOil))
                    {
                        gui.OpenTabPage(GUIMall.TabPageId.Resource);
                        return;
                    }
                }
                gui.OpenTabPage(GUIMall.TabPageId.Diamond);
            });
        }
        base.OnClick(go);
    }

    /*--------------------清空研究时间---------------------------*/
    private void clearTechTime()
    {
        // With no remaining time it only shows a message. Otherwise the diamond price is worked
        // out from leftTimeNum and shown in a confirmation, and the refresh request is sent only
        // after the player confirms.
        if (leftTimeNum == 0)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000755, "不需要清空研发时间！"), UIUtil.Color32Define.Green);
            return;
        }
        int consumeDiamond = PlayerData.Instance.GetConsumeDiamondByResources(leftTimeNum, 0, 0, 0, 0);


        GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000756, "您确定花费{0}钻石清空研究时间吗？"), consumeDiamond), delegate()
        {
            GUIRadar.Instance.Show();
            NetSender.Instance.Faction_Tech_Refresh(
                delegate(Packet p)
                {
                    Faction_Tech_Refresh_Res v = p.data as Faction_Tech_Refresh_Res;
                    GUIRadar.Instance.Hide();
                    if (v.errorCode == 10000)
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000757, "清空研发时间成功！"), UIUtil.Color32Define.Green);
                        // On success the countdown stops; the tech list is not fetched again here.
                        OnTickDone();
                        sumTechTimeLabel.text = string.Empty;
                    }
                });
        }, null, consumeDiamond, null, GUIConfirm.moneyType.Diamond);
    }

    public override void Hide()
    {
        // Stops the countdown, then removes the three handlers registered in Show so a hidden
        // window gets no events. The removal is skipped when ObserverManager.Instance is null.
        OnTickDone();
        if (ObserverManager.Instance != null)
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.RoleDataChange, OnRoleDataChange);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.CorpsTechUpgrade, TechUpgrade);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.CorpsTechResearch, SurplusTimeChange);
        }
        base.Hide();
    }
}
