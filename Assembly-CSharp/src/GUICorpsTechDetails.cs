/*
 * Detail window for one corps technology, opened with a Faction_Tech_List_Res.Faction_Tech whose
 * id and level seed the display. Show fills the level labels and the cost and reward rows of the
 * three research stages from local config, then requests the tech's info from the server.
 * showContentDetails uses that reply for the real level, experience, effect text, countdown and
 * which stage buttons are enabled. Clicking an available stage researches it or, while the reply
 * flags protection, offers to clear the research time for diamonds. Successful actions notify
 * CorpsTechResearch and fetch the info again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using rennotia;
using UnityEngine;
public class GUICorpsTechDetails : GUIWindow {

    public UILabel windowName;
    public UISprite techIcon;
    public UILabel beforeLvLabel;
    public UILabel afterLvLabel;
    public UILabel techNameLabel;

    public UILabel sumTechTimeLabel;

    /// <summary>
    /// Shown only while the tech has a next level.
    /// </summary>
    public GameObject finishToHide;

    /// <summary>
    /// Row for stage 1; Awake looks up its labels, cost icon and button sprite by child path.
    /// </summary>
    public Transform primaryItem;
    //初级
    private UILabel primaryExpLabel; 
    private UILabel primaryDonLabel;
    private UISprite primaryCostIcon;
    private UILabel primaryCosLabel;
    private UISprite PrimayBtnSp;

    public Transform IntermediateItem;
    //中级
    private UILabel IntermediateExpLabel;
    private UILabel IntermediateDonLabel;
    private UISprite IntermediateCostIcon;
    private UILabel IntermediateCosLabel;
    private UISprite InterBtnSp;
    /// <summary>
    /// Switched off and on again when stage 2 becomes available, which restarts it.
    /// </summary>
    private GameObject InterAnimation;

    public Transform SeniorItem;
    //高级
    private UILabel SeniorExpLabel;
    private UILabel SeniorDonLabel;
    private UISprite SeniorCostIcon;
    private UILabel SeniorCosLabel; 
    private UISprite SeniorBtnSp;
    private GameObject SeniorAnimation;

    public Transform processContainer;
    public UILabel processLabel;
    
    /// <summary>
    /// Entry passed to Show; after Show only its techId is used, because the level comes from the
    /// server reply.
    /// </summary>
    Faction_Tech_List_Res.Faction_Tech currdata;
    /// <summary>
    /// Level config for the server-reported level; supplies needExp for the progress text and bar.
    /// </summary>
    DicFactionTechLevel nowTech;

    /// <summary>
    /// Last info reply, stored even when its errorCode is not 10000; clicks and the countdown text
    /// read stage and isProtection from it.
    /// </summary>
    private Faction_Tech_Info_Res currResdata;
    /// <summary>
    /// Level last displayed; when a reply reports a different level, the upgrade notification
    /// fires.
    /// </summary>
    private int currentTechLv;

    private TimeManager.Timer timer;
    private int leftTimeNum = 0;

    private Color defaultColor;
    private bool isHaveNextLevel = true;


    /// <summary>
    /// Consume config for stages 1, 2 and 3, loaded in Show.
    /// </summary>
    private DicFactionTechConsume primaryTech;
    private DicFactionTechConsume interTech;
    private DicFactionTechConsume seniorTech;


    public override void Awake()
    {
        base.Awake();

        // Child widgets are found by fixed paths; if a child is renamed, FindChild returns null
        // and the chained call throws.
        primaryExpLabel = primaryItem.FindChild("Label_exp").GetComponent<UILabel>();
        primaryDonLabel = primaryItem.FindChild("Label_donate").GetComponent<UILabel>();
        primaryCostIcon = primaryItem.FindChild("PrimaryBtn/resIcon").GetComponent<UISprite>();
        primaryCosLabel = primaryItem.FindChild("PrimaryBtn/Label_Num").GetComponent<UILabel>();
        PrimayBtnSp = primaryItem.FindChild("PrimaryBtn/Background").GetComponent<UISprite>();

        IntermediateExpLabel = IntermediateItem.FindChild("Label_exp").GetComponent<UILabel>();
        IntermediateDonLabel = IntermediateItem.FindChild("Label_donate").GetComponent<UILabel>();
        IntermediateCostIcon = IntermediateItem.FindChild("InterBtn/resIcon").GetComponent<UISprite>();
        IntermediateCosLabel = IntermediateItem.FindChild("InterBtn/Label_Num").GetComponent<UILabel>();
        InterBtnSp = IntermediateItem.FindChild("InterBtn/Background").GetComponent<UISprite>();
        InterAnimation = IntermediateItem.FindChild("InterBtn/ButtonOpen").gameObject;

        SeniorExpLabel = SeniorItem.FindChild("Label_exp").GetComponent<UILabel>();
        SeniorDonLabel = SeniorItem.FindChild("Label_donate").GetComponent<UILabel>();
        SeniorCostIcon = SeniorItem.FindChild("SeniorBtn/resIcon").GetComponent<UISprite>();
        SeniorCosLabel = SeniorItem.FindChild("SeniorBtn/Label_Num").GetComponent<UILabel>();
        SeniorBtnSp = SeniorItem.FindChild("SeniorBtn/Background").GetComponent<UISprite>();
        SeniorAnimation = SeniorItem.FindChild("SeniorBtn/ButtonOpen").gameObject;

        finishToHide.gameObject.SetActive(true);
        defaultColor = sumTechTimeLabel.color;
        // Both availability animations start hidden; showContentDetails turns one on when its
        // stage opens.
        InterAnimation.SetActive(false);
        SeniorAnimation.SetActive(false);
    }

    public override void Show(object data = null)
    {
        base.Show(data);
        // The level labels set here are provisional; showContentDetails overwrites them once the
        // server replies.
        currdata = (rennotia.Faction_Tech_List_Res.Faction_Tech)data;
        UIAtlasData.Instance.AssemBleAtlas(techIcon, LocalConfigManager.Instance.GetDicFactionTechById(currdata.techId).icon);
        currentTechLv = currdata.techLevel;
        DicFactionTech ctemp = LocalConfigManager.Instance.GetDicFactionTechById(currdata.techId);
        windowName.text = string.Format("{0}", LocalConfigManager.Instance.GetWordByID(ctemp.techname));


        DicFactionTechLevel currentTech = LocalConfigManager.Instance.GetdicFactionTechLevel(currdata.techId, currdata.techLevel);
        DicFactionTechLevel nextTech = LocalConfigManager.Instance.GetdicFactionTechLevel(currdata.techId, currdata.techLevel + 1);
        // A missing config for the next level marks the current level as the maximum.
        isHaveNextLevel = !(nextTech == null);
        finishToHide.gameObject.SetActive(isHaveNextLevel);
        beforeLvLabel.text = string.Format("LV{0}",currdata.techLevel);


        // Stage costs and rewards come from consume config ids 1 to 3 and are the same for every
        // tech.
        primaryTech = LocalConfigManager.Instance.GetdicFactionTechConsume(1);
        interTech = LocalConfigManager.Instance.GetdicFactionTechConsume(2);
        seniorTech = LocalConfigManager.Instance.GetdicFactionTechConsume(3);

        primaryExpLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001164, "研究经验[00ff00]+{0}[-]"), primaryTech.rewardTechExp);
        primaryDonLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001165, "贡献[00ff00]+{0}[-]"),primaryTech.rewardCntbt);
        UIAtlasData.Instance.AssemBleAtlas(primaryCostIcon, LocalConfigManager.Instance.GetDicItemType(primaryTech.resType).icon);
        primaryCosLabel.text = string.Format("{0}", primaryTech.resNum);

        IntermediateExpLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001164, "研究经验[00ff00]+{0}[-]"), interTech.rewardTechExp);
        IntermediateDonLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001165, "贡献[00ff00]+{0}[-]"), interTech.rewardCntbt);
        UIAtlasData.Instance.AssemBleAtlas(IntermediateCostIcon, LocalConfigManager.Instance.GetDicItemType(interTech.resType).icon);
        IntermediateCosLabel.text = string.Format("{0}", interTech.resNum);

        SeniorExpLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001164, "研究经验[00ff00]+{0}[-]"),seniorTech.rewardTechExp);
        SeniorDonLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001165, "贡献[00ff00]+{0}[-]"),seniorTech.rewardCntbt);
        UIAtlasData.Instance.AssemBleAtlas(SeniorCostIcon, LocalConfigManager.Instance.GetDicItemType(seniorTech.resType).icon);
        SeniorCosLabel.text = string.Format("{0}", seniorTech.resNum);

        if (isHaveNextLevel)
        {
            afterLvLabel.text = string.Format("LV{0}", currdata.techLevel + 1);
        }
        else
        {
            //没用下级，说明到最高级了
            processLabel.text = string.Format("{0}/{1}", currentTech.needExp, currentTech.needExp); 
            processContainer.GetComponent<UIProgressBar>().value = 1;
        }


        GetDataFromServer();

    }

    private void GetDataFromServer()
    {
        GUIRadar.Instance.Show();
        // Shows GUIRadar until the reply arrives; only a reply with errorCode 10000 updates the
        // display.
        NetSender.Instance.Faction_Tech_Info_Res(currdata.techId,
            delegate(Packet p)
            {
                Faction_Tech_Info_Res v = p.data as Faction_Tech_Info_Res;
                GUIRadar.Instance.Hide();
                currResdata = v;
                if (v.errorCode == 10000)
                {
                    showContentDetails(v);
                }

            }
        );
    }

    //从服务器获取数据来做判断
    private void showContentDetails(Faction_Tech_Info_Res cdata)
    {
        // Any running countdown is stopped first, so the timer below restarts from the server
        // time.
        OnTickDone();
        DicFactionTech ctemp = LocalConfigManager.Instance.GetDicFactionTechById(currdata.techId);
        DicFactionTechLevel currentTech = LocalConfigManager.Instance.GetdicFactionTechLevel(currdata.techId, cdata.level);
        DicFactionTechLevel nextTech = LocalConfigManager.Instance.GetdicFactionTechLevel(currdata.techId, cdata.level + 1);

        string st = LocalConfigManager.Instance.GetWordByID(ctemp.techTip);
        // The tip format takes the current effect and the gain to the next level; e.g. effect 10
        // now and 15 next shows a gain of 5. At the maximum level the gain shows 0.
        if (nextTech == null)
        {
            techNameLabel.text = string.Format(st, currentTech.effectValue, "[00ff00]" + 0 + "[-]");
        }
        else
        {
            techNameLabel.text = string.Format(st, currentTech.effectValue, "[00ff00]" + (nextTech.effectValue - currentTech.effectValue) + "[-]");
        }


        isHaveNextLevel = !(nextTech == null);
        finishToHide.gameObject.SetActive(isHaveNextLevel);
        beforeLvLabel.text = string.Format("LV{0}",cdata.level);
        nowTech = LocalConfigManager.Instance.GetdicFactionTechLevel(currdata.techId, cdata.level);
        // Experience over the current level's needExp; e.g. 120/300, which also sets the bar below
        // to 0.4.
        processLabel.text = string.Format("{0}/{1}", cdata.exp, nowTech.needExp);

        int SurplusTime = (int)cdata.time;
        SurplusTime = SurplusTime / 1000;
        if (SurplusTime > 0 && this.timer == null)
        {
            dealWithTImer(SurplusTime);
        }
        // Runs even when the time is zero, so leftTimeNum is reset and the label shows zeros
        // instead of being blanked.
        showLeftTime(SurplusTime);

        if (isHaveNextLevel)
        {
            afterLvLabel.text = string.Format("LV{0}",cdata.level + 1);
            // Black colour serves as the disabled marker: the stage 1 button is turned back on
            // only if an earlier maximum-level display had blacked it out.
            if (PrimayBtnSp.color == Color.black)
            {
                PrimayBtnSp.transform.parent.GetComponent<UIButtonScale>().enabled = true;
                PrimayBtnSp.transform.parent.GetComponent<BoxCollider>().enabled = true;
                PrimayBtnSp.color = Color.white;
            }
            processContainer.GetComponent<UIProgressBar>().value = (cdata.exp * 1.0f) / nowTech.needExp;

            // A level change since the last display is broadcast as CorpsTechUpgrade with the id
            // and the new level, which the list window's TechUpgrade uses to raise its cached
            // level; a battle unit request is also sent.
            if (currentTechLv != cdata.level)
            {
                ObserverManager.Instance.Notify(ObserverManager.EType.CorpsTechUpgrade, currdata.techId, cdata.level);
                NetSender.Instance.Player_Battle_Unit_Req(null);
            }

            // Stages 2 and 3 follow the server's stage list. A missing stage is blacked out and
            // its animation hidden; a stage that becomes available is restored and its animation
            // switched off then on to restart it.
            if (!currResdata.stage.Contains(2))
            {
                InterBtnSp.transform.parent.GetComponent<UIButtonScale>().enabled = false;
                InterBtnSp.color = Color.black;
                InterAnimation.SetActive(false);
            }
            else if (InterBtnSp.color == Color.black)
            {
                InterBtnSp.transform.parent.GetComponent<UIButtonScale>().enabled = true;
                InterBtnSp.color = Color.white;
                InterAnimation.SetActive(false);
                InterAnimation.SetActive(true);
            }
            if (!currResdata.stage.Contains(3))
            {
                SeniorBtnSp.transform.parent.GetComponent<UIButtonScale>().enabled = false;
                SeniorBtnSp.color = Color.black;
                SeniorAnimation.SetActive(false);
            }
            else if (SeniorBtnSp.color == Color.black)
            {
                SeniorBtnSp.transform.parent.GetComponent<UIButtonScale>().enabled = true;
                SeniorBtnSp.color = Color.white;
                SeniorAnimation.SetActive(false);
                SeniorAnimation.SetActive(true);
            }
        }//没有下一级
        else
        {
            afterLvLabel.text = string.Empty;
            // All three buttons are blacked out, but only the stage 1 collider is disabled; clicks
            // on stages 2 and 3 are still filtered by the stage list in OnClick.
            PrimayBtnSp.transform.parent.GetComponent<UIButtonScale>().enabled = false;
            PrimayBtnSp.transform.parent.GetComponent<BoxCollider>().enabled = false;
            PrimayBtnSp.color = Color.black;

            InterBtnSp.transform.parent.GetComponent<UIButtonScale>().enabled = false;
            InterBtnSp.color = Color.black;

            SeniorBtnSp.transform.parent.GetComponent<UIButtonScale>().enabled = false;
            SeniorBtnSp.color = Color.black;
        }

        // Recorded so the next reply can detect a level change.
        currentTechLv = cdata.level;
    }

    public void dealWithTImer(int consumeTime)
    {
        // Starts a countdown of consumeTime seconds in TimeManager, with techTimerTick as the tick
        // callback and OnTickDone as the completion callback; ignored while a timer exists.
        if (this.timer == null)
        {
            this.timer = new TimeManager.Timer(consumeTime, techTimerTick, OnTickDone);
            TimeManager.Instance.StartTimer(timer);
        }
    }

    public void techTimerTick(float remain, float passed, float delta)
    {
        showLeftTime((int)remain);
    }

    private void OnTickDone()
    {
        // Does nothing without a running timer, so Show, showContentDetails and Hide can all call
        // it freely.
        if (this.timer != null)
        {
            TimeManager.Instance.StopTimer(this.timer);
            this.timer = null;
            sumTechTimeLabel.text = string.Empty;
        }
    }

    private void showLeftTime(int sec)
    {
        // Same split as the list window; e.g. 59 seconds gives 00, 00 and 59. The text is wrapped
        // in red markup while currResdata.isProtection is set, so currResdata must already hold a
        // reply.
        leftTimeNum = sec;
        int hour = sec / 3600;
        int minute = (sec - hour * 3600) / 60;
        int second = sec % 60;

        string hourStr = hour > 9 ? hour + "" : "0" + hour;
        string minuteStr = minute > 9 ? minute + "" : "0" + minute;
        string secondStr = second > 9 ? second + "" : "0" + second;


        sumTechTimeLabel.text = (currResdata.isProtection?"[ff0000]":string.Empty)+ string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000754, "累计研究时间：  {0}时{1}分{2}秒"), hourStr, minuteStr, secondStr)+(currResdata.isProtection?"[-]":string.Empty);
        
    }

    protected override void OnClick(GameObject go) {
        string name =go.name;

        // A stage button acts only when the server's stage list contains that stage number; any
        // other click just goes to the base window.
        if (name.Equals("PrimaryBtn")) {
            if (currResdata.stage.Contains(1))
            {
                researchCorpsTech(1);
            }
        }else if(name.Equals("InterBtn")){
             if (currResdata.stage.Contains(2))
            {
                researchCorpsTech(2);
            }
        } else if (name.Equals("SeniorBtn")) {
             if (currResdata.stage.Contains(3))
            {
                researchCorpsTech(3);
            }
        }
        base.OnClick(go);
    }

    private void researchCorpsTech(int stage) {
        
        // While protection is set, a stage click turns into an offer to clear the research time
        // for diamonds, priced from leftTimeNum; the stage itself is not researched.
        if(currResdata.isProtection){
            //花钻石清理研发CD
            int needDiamond = PlayerData.Instance.GetConsumeDiamondByResources(leftTimeNum, 0, 0, 0, 0);
            GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000756, "您确定花费{0}钻石清空研究时间吗？"), needDiamond), delegate()
            {
                GUIRadar.Instance.Show();
                NetSender.Instance.Faction_Tech_Refresh(
                    delegate(Packet p)
                    {
                        Faction_Tech_Refresh_Res v = p.data as Faction_Tech_Refresh_Res;
                        GUIRadar.Instance.Hide();
                        if (v.errorCode == 10000)
                        {
                            // The diamonds spent are reported as a negative amount.
                            ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -1 * needDiamond, "RefreshFactionTechCD");
                            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000757, "清空研发时间成功！"), UIUtil.Color32Define.Green);
                            //通知CorpsTech刷新左边列表
                            ObserverManager.Instance.Notify(ObserverManager.EType.CorpsTechResearch);
                            GetDataFromServer();
                        }
                    });
            }, null, needDiamond, null, GUIConfirm.moneyType.Diamond);
        }else{
            // The cost is read before the request so the success branch can report it: stages 1
            // and 2 report resNum in the first resource slot, and stage 3 in the slot used for
            // diamonds above.
            DicFactionTechConsume techTemp = LocalConfigManager.Instance.GetdicFactionTechConsume(stage);
            GUIRadar.Instance.Show();
            NetSender.Instance.Faction_Tech_Research(stage, currdata.techId,
                delegate(Packet p)
                {
                    Faction_Tech_Research_Res v = p.data as Faction_Tech_Research_Res;
                    GUIRadar.Instance.Hide();
                    // The info is fetched again whatever the errorCode, so the display matches the
                    // server state after a failed attempt as well.
                    GetDataFromServer();
                    if (v.errorCode == 10000)
                    {
                        ThirdSDKManager.Instance.DoCountPlayerResource(stage != 3 ? (-1 * techTemp.resNum) : 0, 0, 0, 0, stage == 3 ? (-1 * techTemp.resNum) : 0, "FactionTechConsume");
                        //通知CorpsTech刷新左边列表
                        ObserverManager.Instance.Notify(ObserverManager.EType.CorpsTechResearch);
                        StartCoroutine(AnimationToShowMessage(stage));
                    }

                }
            );
        }
    }


    IEnumerator AnimationToShowMessage(int stage)
    {
        // Shows the experience reward, waits 0.3 seconds, then shows the contribution reward, both
        // taken from the consume config of the stage.
        DicFactionTechConsume dft = LocalConfigManager.Instance.GetdicFactionTechConsume(stage);
        GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001166,"增加{0}研究经验"),dft.rewardTechExp),UIUtil.Color32Define.Green);

        yield return new WaitForSeconds(0.3f);
        GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001167, "增加{0}军团贡献"),dft.rewardCntbt), UIUtil.Color32Define.Green);
    }

    public override void Hide() {
        // Stops the countdown so no tick updates the label after the window is hidden.
        OnTickDone();
        base.Hide();
    }
}
