/*
 * Runs the corps donation screen: resource counters, today's corps contribution progress bar with
 * five grade markers, a scrolling donation record, and a pager over the corps remains. Show
 * subscribes to role-data and donate-finish notifications, and Hide unsubscribes from both. A
 * donate-finish notification fetches donate info from the server; showDetails then rebuilds the
 * remains list in CorpsData, updates the bar and stars, and redraws the remains selected by
 * currentIndex. Clicks page through remains, open the contribution tips, mall or corps info
 * windows, or show the introduction panel.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;



    public class GUICorpsDonate : GUIWindow
    {
        public GameObject AnchorTopRight;
        public Transform loadTureBg;
        public UILabel ExpPrcessLabel;
        public UISprite ExpProcessSprite;
        public Transform processSign;
        public UILabel remainsName;
        public UISprite remainsIcon;
        public UISprite remainIconMask;
        public Transform partsContainer;
        public UILabel remainsAttribute;
        public UILabel remainsReward;
        public UILabel remainsCrit;
        public UILabel FinishProcess;
        public UIGrid grid;
        public UILabel gridLabel;

        public GameObject UnlockPanel;

        /// <summary>
        /// Index into CorpsData.Instance.AllRemainsList of the remains on display; ShowNextRemains
        /// keeps it between 0 and Count - 1, and Show does not reset it.
        /// </summary>
        private int currentIndex = 0;

        /// <summary>
        /// Contribution value of donate grade 5, the top of the progress bar; every marker position
        /// and fill fraction is divided by it.
        /// </summary>
        private int MaxCorpsExpel;
        private int CurrentFinishExpel;
        /// <summary>
        /// Contribution from the last donate info response; it stays 0 until showDetails runs and
        /// is handed to GUICorpsDonateTips as its Show data.
        /// </summary>
        private int CurrentContribution;

        public Transform IntroducePanel;

        /// <summary>
        /// Summed level of unlocked remains from the first showDetails call that found a non-zero
        /// sum; later sums are compared with it.
        /// </summary>
        private int countLv = 0;

        public GUICorpsDonate()
        {

        }

        public override void Awake()
        {
                base.Awake();
                // Both panels start hidden; the unlock panel is turned on only for locked remains,
                // and the introduction only by BtnTips.
                UnlockPanel.SetActive(false);
                IntroducePanel.GetComponent<CorpsTechIntroduce>().showAndHide(false);
        }

        public override void Show(object data = null)
        {
                base.Show(data);
                // Registered on every Show and unregistered in Hide, so the top-right counters
                // follow role data changes while the window is open.
                ObserverManager.Instance.Register(ObserverManager.EType.RoleDataChange, OnRoleDataChange);
                // Called once directly so the counters are filled before any change notification
                // arrives.
                OnRoleDataChange(new object[]{});
                loadTureBg.GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("BGG1");

                // Within this class, showDetails is reached only through this notification, so
                // Show itself requests no donate info and leaves the bar, stars and remains panel
                // as they were.
                ObserverManager.Instance.Register(ObserverManager.EType.CorpsDonateFinish,CorpsDonateFinish);

                // Grade 5 is taken as the highest grade; its value scales the bar for all five
                // markers below.
                DicFactionDonateGrade maxExpel = LocalConfigManager.Instance.GetdicFactionDonateGrade(5);
                MaxCorpsExpel = maxExpel.value;

                for (int i = 1; i < 6; i++)
                {       
                        DicFactionDonateGrade expel = LocalConfigManager.Instance.GetdicFactionDonateGrade(i);
                        // The product and division run in integer arithmetic before the result
                        // becomes a float, so fractions are dropped: a grade of 300 with a
                        // 730-wide sprite and a maximum of 1000 gives 219, placing p3 at x = -365
                        // + 219 = -146.
                        float Xvalue = expel.value * ExpProcessSprite.width/MaxCorpsExpel;
                        processSign.FindChild("p"+i).transform.localPosition = new Vector3((-365) + Xvalue, 35);
                }

                showRecordLabel();
        }

        private void OnRoleDataChange(params object[] data){
               // Every UILabel under the top-right anchor is visited, and the child's name chooses
               // which resource it shows; labels with any other name are left unchanged.
               UILabel[] labels = AnchorTopRight.GetComponentsInChildren<UILabel>();
                foreach (UILabel label in labels)
                {
                        string name = label.transform.name;
                        switch (name)
                        {
                                case "LabelIron":
                                        label.text = PlayerData.Instance.GetResourceNum((UIUtil.ResourceId)(int)UIUtil.ResourceId.Iron) + string.Empty;
                                        break;
                                case "LabelStone":
                                        label.text = PlayerData.Instance.GetResourceNum((UIUtil.ResourceId)(int)UIUtil.ResourceId.Stone) + string.Empty;
                                        break;
                                case "LabelOil":
                                        label.text = PlayerData.Instance.GetResourceNum((UIUtil.ResourceId)(int)UIUtil.ResourceId.Oil) + string.Empty;
                                        break;
                                case "Label-Diamond":
                                        label.text = PlayerData.Instance.GetResourceNum((UIUtil.ResourceId)(int)UIUtil.ResourceId.Diamond) + string.Empty;
                                        break;
                                default:
                                        break;
                        }
                }
        }

        private void CorpsDonateFinish(params object[] data)
        {
                // The record label is redrawn at once from CorpsData, while the details are
                // applied only when the server answer arrives.
                GetDataFromServer();
                showRecordLabel();
        }

        private void GetDataFromServer(){
                // The radar shows before the request and is hidden inside the callback, so it
                // stays up until a response is received.
                GUIRadar.Instance.Show();
                
                NetSender.Instance.faction_Donate_Info(new NetManager.RevCallBackWithPacket((p) => {

                                Faction_Donate_Info_Res backdata = p.data as Faction_Donate_Info_Res;

                                GUIRadar.Instance.Hide();

                                // The response is applied only when errorCode is 10000; with any
                                // other code the screen keeps its previous values.
                                if (backdata.errorCode == 10000){
                                        showDetails(backdata);
                                }
                        }));
        }

        private void showRecordLabel()
        {
                gridLabel.text = string.Empty;
                string records = string.Empty;
                // Each record is followed by a newline, so two records give "a\nb\n"; an empty
                // list leaves the label empty.
                foreach (string record in CorpsData.Instance.DonateRecordList)
                {
                        records += record + "\n";
                }

                gridLabel.text = records;
                grid.Reposition();
        }

        public void showDetails(Faction_Donate_Info_Res res)
        {
                // CorpsData rebuilds AllRemainsList from the response first, because the level sum
                // and showRemainsInfo both read that list.
                CorpsData.Instance.GetAllRemainsInfo(res.remiansInfo);

                int lv = 0;

                // Only unlocked remains add their level; locked entries count as zero.
                foreach(CorpsData.SingleRemainsdata singledata in CorpsData.Instance.AllRemainsList)
                {
                        if(!singledata.isLock)
                        {
                                lv += singledata.UnlockremainsInfo.remainsLevel;
                        }
                }
                
                // The first non-zero sum becomes the baseline; while the sum is 0, no baseline is
                // set and no refresh request is sent.
                if(countLv == 0)
                {
                        countLv = lv;
                }
                
                // When the sum moves away from the baseline (for example from 7 to 8 after an
                // upgrade), role data and battle units are requested again.
                if(lv != countLv){
                       NetSender.Instance.SendPlayerRoleReq();
                       NetSender.Instance.Player_Battle_Unit_Req();
                }
                CurrentContribution = res.contribution;

                ExpPrcessLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001019,"今日军团总贡献  {0}/{1}"),res.contribution,MaxCorpsExpel);
                
                // Both sides are made float so the fraction is not truncated: 450 of 1000 fills
                // the bar to 0.45.
                ExpProcessSprite.fillAmount = res.contribution * 1f/(MaxCorpsExpel * 1f);

                for (int i = 1; i < 6; i++)
                {       
                        GameObject star = processSign.FindChild("p" + i + "/star_1").gameObject;
                        DicFactionDonateGrade expel = LocalConfigManager.Instance.GetdicFactionDonateGrade(i);
                        // A marker's star shows once the contribution reaches that grade's value;
                        // a contribution equal to the value counts as reached.
                        star.SetActive(res.contribution >= expel.value);
                }

                showRemainsInfo(currentIndex);
        }

        private void showRemainsInfo(int index)
        {
                CorpsData.SingleRemainsdata singleData = CorpsData.Instance.AllRemainsList[index];
                // The unlock panel is visible exactly when the selected remains are locked.
                UnlockPanel.SetActive(singleData.isLock);

                if (singleData.isLock)
                {
                        DicFactionRemains config = LocalConfigManager.Instance.GetDicFactionRemains(singleData.lockRemainsInfo.remainsID);

                        if (config != null)
                        {
                                remainsName.text = string.Format("{0}  LV{1}", LocalConfigManager.Instance.GetWordByID(config.remainsName), 0);
                        }
                        UIAtlasData.Instance.AssemBleAtlas(remainsIcon, config.icon);
                        UIAtlasData.Instance.AssemBleAtlas(remainIconMask, config.icon);
                        // A fill of 1 covers the whole icon with the mask, since locked remains
                        // have no progress.
                        remainIconMask.fillAmount = 1;

                        UILabel label = UnlockPanel.transform.FindChild("unlockNeedLabel").GetComponent<UILabel>();
                        // The requirement names the front remains from config.frontRemains and the
                        // level it must reach, config.frontLevel.
                        label.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001088, "解锁需要{0}等级达到{1}级"),LocalConfigManager.Instance.GetWordByID(LocalConfigManager.Instance.GetDicFactionRemains(config.frontRemains).remainsName), config.frontLevel);

                        // The description is formatted with the level-0 effect value, so a locked
                        // remains shows its starting effect.
                        remainsAttribute.text = string.Format(LocalConfigManager.Instance.GetWordByID(config.remainsDesc), LocalConfigManager.Instance.GetdicFactionRemainsLevel(singleData.lockRemainsInfo.remainsID,0).effectValue);
                        remainsReward.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001089, "奖励       {0}"),0);
                        remainsCrit.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001020, "暴击       {0}%"),0);

                        FinishProcess.text = string.Empty;

                        
                        List<DicFactionRemainsPart> parts = LocalConfigManager.Instance.GetDicFactionRemainsPartListByID(singleData.lockRemainsInfo.remainsID);

                        // Part widgets are found by name, item01, item02 and so on, one per
                        // configured part; the names follow "item0" plus the 1-based index.
                        for (int i = 0; i < parts.Count; i++)
                        {
                                partsContainer.FindChild("item0" + (i+1)).GetComponent<CorpsDonateItem>().initeLockStatus(parts[i]);
                        }
                }
                else
                {
                        DicFactionRemains config = LocalConfigManager.Instance.GetDicFactionRemains(singleData.UnlockremainsInfo.remainsId);
                        UIAtlasData.Instance.AssemBleAtlas(remainsIcon, config.icon);
                        UIAtlasData.Instance.AssemBleAtlas(remainIconMask, config.icon);
                        remainsName.text = string.Format("{0}  LV{1}", LocalConfigManager.Instance.GetWordByID(config.remainsName), singleData.UnlockremainsInfo.remainsLevel);
                        remainsAttribute.text = string.Format(LocalConfigManager.Instance.GetWordByID(config.remainsDesc), LocalConfigManager.Instance.GetdicFactionRemainsLevel(singleData.UnlockremainsInfo.remainsId, singleData.UnlockremainsInfo.remainsLevel).effectValue);
                        remainsReward.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001089, "奖励       {0}"), singleData.UnlockremainsInfo.critCount);
                        remainsCrit.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001020, "暴击       {0}%"), Mathf.RoundToInt(singleData.UnlockremainsInfo.crit * 100));

                        Remains_Info remainsSingleInfo = singleData.UnlockremainsInfo;

                        // Each server-side part is bound to its widget together with the remains
                        // level, using the same item0N naming as the locked branch.
                        for (int i = 0; i < remainsSingleInfo.part.Count; i++)
                        {
                                partsContainer.FindChild("item0" + (i+1)).GetComponent<CorpsDonateItem>().initeStatus(remainsSingleInfo.part[i],remainsSingleInfo.remainsLevel);
                        }

                        int counter = 0;
                        CurrentFinishExpel = 0;
                                
                        // counter sums the exp needed by every part and CurrentFinishExpel sums
                        // the exp each part has reached, giving the completion ratio below.
                        foreach(Remains_Part _part in singleData.UnlockremainsInfo.part)
                        {       
                                DicFactionRemainsPartLevel _CurrentRemainsPartConfig = null;

                                // A part counts as fully done when its level is above the remains
                                // level, or when it equals the value from GetRemainsPartLv.
                                if (_part.partLevel > singleData.UnlockremainsInfo.remainsLevel||(_part.partLevel == CorpsData.Instance.GetRemainsPartLv()))
                                {
                                        // At the GetRemainsPartLv value the part's own level
                                        // config is used; otherwise the previous level's config is
                                        // used. For example, part level 3 above remains level 2
                                        // reads level 2.
                                        int CalculateLv = (_part.partLevel == CorpsData.Instance.GetRemainsPartLv())?_part.partLevel:(_part.partLevel - 1);
                                        _CurrentRemainsPartConfig = LocalConfigManager.Instance.GetDicFactionRemainsPartLevel(_part.partId, CalculateLv);
                                        // For a done part, the full exp of the chosen config is
                                        // added to both the finished and the total sums.
                                        CurrentFinishExpel += _CurrentRemainsPartConfig.exp;
                                }
                                else
                                {
                                        _CurrentRemainsPartConfig = LocalConfigManager.Instance.GetDicFactionRemainsPartLevel(_part.partId, _part.partLevel);
                                        // For a part still in progress, only its current exp
                                        // counts as finished, against the full exp of its current
                                        // level.
                                        CurrentFinishExpel += _part.nowExp;
                                }

                                counter += _CurrentRemainsPartConfig.exp;
                        }

                        // Multiplying by 10000, rounding and dividing by 100 keeps two decimals:
                        // with parts of 100/100 and 40/100, 140 * 10000 / 200 = 7000 gives 70, and
                        // 1 of 3 gives 33.33.
                        float value = (Mathf.Round( ( CurrentFinishExpel * 10000f) / counter) / 100);
                        // The mask shrinks as completion grows, so at 70% only 0.3 of the icon
                        // stays covered.
                        remainIconMask.fillAmount = 1 - ( CurrentFinishExpel * 1f / counter );
                        FinishProcess.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001021,"完成度 {0}%"),value);
                }
        }

        protected override void OnClick(GameObject go)
        {
                string str = go.name;
                // Buttons are told apart by GameObject name; base.OnClick runs after whichever
                // branch matched.
                if (str.Equals("preDonateClick"))
                {
                        ShowNextRemains(false);
                }
                else if (str.Equals("nextDonateClick"))
                {
                       ShowNextRemains(true);
                }
                else if (str.Equals("BtnShowDonateRank"))
                {
                        // The tips window unboxes its data as an int, so the current contribution
                        // is passed boxed.
                        GUIManager.Instance.ShowWindowAsync<GUICorpsDonateTips>(CurrentContribution);
                }
                else if (go.name.Equals("BackBtnClick"))
                {
                       GUIRadar.Instance.Show();
                       
                       // The corps info window opens after the member info response arrives,
                       // whether or not it succeeded; on errorCode 10000 the stored member data is
                       // replaced first.
                       NetSender.Instance.faction_member_info(new NetManager.RevCallBackWithPacket((p) => {

                                        GUIRadar.Instance.Hide();

                                        Faction_Member_Info_Res backdata = p.data as Faction_Member_Info_Res;
                                        if (backdata.errorCode == 10000)
                                        {
                                                CorpsData.Instance.playerCorpsData = backdata.factionMember;
                                        }

                                        // This window hides only once GUIMyCorpsInfo has been
                                        // shown, through the async callback.
                                        GUIManager.Instance.ShowWindowAsync<GUIMyCorpsInfo>(CorpsData.Instance.GetPlayerFaction(),(gui)=>{Hide();});

                                }));
                }
                else if (str.Equals("BtnTips"))
                {
                        IntroducePanel.GetComponent<CorpsTechIntroduce>().showAndHide(true);
                }
                else if ("ButtonbuyDiamond".Equals(go.name))
                {
                        GUIManager.Instance.ShowWindowAsync<GUIMall>(null, delegate(GUIMall gui)
                        {
                                // While a guide is active, the mall opens on the tab that the
                                // current guide step expects; otherwise it always opens on the
                                // diamond tab.
                                if (GuideManager.Instance.ableGuide)
                                {
                                        if (GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickBuyWorker))
                                        {
                                                gui.OpenTabPage(GUIMall.TabPageId.Worker);
                                        }
                                        else if (GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideBuyOil_DragOil))
                                        {
                                                gui.OpenTabPage(GUIMall.TabPageId.Resource);
                                        }
                                        else
                                        {
                                                gui.OpenTabPage(GUIMall.TabPageId.Diamond);
                                        }
                                        
                                }
                                else
                                {
                                        gui.OpenTabPage(GUIMall.TabPageId.Diamond);
                                }
                        });
                }

                base.OnClick(go);
        }

        private void ShowNextRemains(bool isNext)
        {
                if (isNext)
                {
                        // At either end of the list the request is ignored, so the index never
                        // wraps and the display is not redrawn.
                        if (currentIndex < CorpsData.Instance.AllRemainsList.Count - 1)
                        {
                                currentIndex += 1;
                                showRemainsInfo(currentIndex);
                        }
                }
                else
                {
                        if (currentIndex > 0)
                        {
                                currentIndex -= 1;
                                showRemainsInfo(currentIndex);
                        }
                }
        }

        public override void Hide()
        {
                // The null check lets Hide run when the ObserverManager instance no longer exists;
                // the base Hide runs in both cases.
                if (ObserverManager.Instance != null)
                {
                        ObserverManager.Instance.UnRegister(ObserverManager.EType.RoleDataChange, OnRoleDataChange);
                        ObserverManager.Instance.UnRegister(ObserverManager.EType.CorpsDonateFinish, CorpsDonateFinish);
                }
                base.Hide();
        }
    }
