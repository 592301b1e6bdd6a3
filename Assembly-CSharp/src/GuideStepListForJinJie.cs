/*
 * Drives a two-step prompt guide. Init registers an entry step and a ShowJinJieBtn step, each
 * gated by three checks: the first-campaign attack count is at least 4, the game is in the Base
 * state, and a window condition holds. TryToShowThisStep resolves a request against clientStepId.
 * It skips ahead through the base reverse searches, reports completion to the server with
 * Guide_Prompt_Finish_Req, shows the step and advances the cursor. When the cursor reaches the
 * end, TryEndThisGuideList removes the list from GuideManager2's task controller and starts the
 * next task. FinishTalkingData reports every remaining step as finished.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GuideStepListForJinJie : BaseGuideStepListContr<GuideNewBaseItem>
{
    /// <summary>
    /// Guide type id, 3 by default, sent with every server finish request and talking-data report.
    /// </summary>
    public int TypeId = 3;

    private GuideStepForJinjie _currentStep
    {
        get;
        set;
    }

    private GameObject HelpDianJi;

    /// <summary>
    /// Index of the next step to show; TryToShowThisStep does nothing at -1 or at the entry count
    /// and beyond.
    /// </summary>
    public int clientStepId;

    public void Init()
    {
        // The entry step additionally requires that no target GUI window is showing.
        GuideStepForJinjie guideStepForJinjie1 = new GuideStepForJinjie();
        guideStepForJinjie1.BgArrowState = Bg_Arrow_State.Arrow;
        guideStepForJinjie1.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D()
        {
            ableShowInNGUI = true
        };
        GuideStepForJinjie guideStepForJinjie2 = guideStepForJinjie1;
        List<GuideStepAsset> guideStepAssetList1 = new List<GuideStepAsset>();
        List<GuideStepAsset> guideStepAssetList2 = guideStepAssetList1;
        GuideStepAsset guideStepAsset1 = new GuideStepAsset();
        guideStepAsset1.CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsGreaterCopy3);
        guideStepAssetList2.Add(guideStepAsset1);
        List<GuideStepAsset> guideStepAssetList3 = guideStepAssetList1;
        GuideStepAsset guideStepAsset2 = new GuideStepAsset();
        guideStepAsset2.CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsInBaseStatus);
        guideStepAssetList3.Add(guideStepAsset2);
        guideStepAssetList1.Add(new GuideStepAsset()
        {
            CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsNoSubGUIShow)
        });
        guideStepForJinjie2.listForCanShow = guideStepAssetList1;
        guideStepForJinjie1.OnCallBackAtFirst = (BaseGuideStepDescForCustom.VoidDelegate) (go =>
        {
            // Reports go true then false here, the reverse of the first-battle list.
            this.SendTalkingData(this.TypeId, 1, true);
            this.SendTalkingData(this.TypeId, 1, false);
        });
        this.Add<GuideStepForJinjie>(guideStepForJinjie1);
        // The button step requires the GUIBattleUnitInfo window to be shown and points its arrow
        // to the upper left.
        GuideStepForJinjie guideStepForJinjie3 = new GuideStepForJinjie();
        guideStepForJinjie3.step = GuideStepForJinjie.StepEnum.ShowJinJieBtn;
        guideStepForJinjie3.NewStepId = 1;
        guideStepForJinjie3.talk = LocalConfigManager.Instance.GetGuideWordById(10000029);
        guideStepForJinjie3.BgArrowState = Bg_Arrow_State.BgAndArrow;
        guideStepForJinjie3.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D()
        {
            ableShowInNGUI = true
        };
        guideStepForJinjie3.descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou()
        {
            dircJian = GuiGuide.directionJianTou.leftUp
        };
        GuideStepForJinjie guideStepForJinjie4 = guideStepForJinjie3;
        List<GuideStepAsset> guideStepAssetList4 = new List<GuideStepAsset>();
        List<GuideStepAsset> guideStepAssetList5 = guideStepAssetList4;
        GuideStepAsset guideStepAsset3 = new GuideStepAsset();
        guideStepAsset3.CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsGreaterCopy3);
        guideStepAssetList5.Add(guideStepAsset3);
        List<GuideStepAsset> guideStepAssetList6 = guideStepAssetList4;
        GuideStepAsset guideStepAsset4 = new GuideStepAsset();
        guideStepAsset4.CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsInBaseStatus);
        guideStepAssetList6.Add(guideStepAsset4);
        guideStepAssetList4.Add(new GuideStepAsset()
        {
            CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsGUIJinJieShow)
        });
        guideStepForJinjie4.listForCanShow = guideStepAssetList4;
        guideStepForJinjie3.OnCallBackAtFirst = (BaseGuideStepDescForCustom.VoidDelegate) (go =>
        {
            this.SendTalkingData(this.TypeId, 2, true);
            this.SendTalkingData(this.TypeId, 2, false);
        });
        this.Add<GuideStepForJinjie>(guideStepForJinjie3);
        base.Init();
    }

    /// <summary>
    /// Stops only if the list has ended and is no longer showing, or is empty, or the cursor is
    /// negative. Then it reports every step from the cursor to the end as finished, to the server
    /// and to talking data. Example: with cursor 1 and two entries, only step number 2 is sent.
    /// </summary>
    public void FinishTalkingData()
    {
        if (this.IsEnd && !this.Showing)
            return;
        if (this._mListForDone.Count == 0)
            return;
        if (this.clientStepId < 0)
            return;
        for (int index = this.clientStepId; index < this._mListForDone.Count; ++index)
        {
            NetSender.Instance.Guide_Prompt_Finish_Req(this.TypeId, index + 1, (NetManager.RevCallBackWithPacket) (p => {}));
            this.SendTalkingData(this.TypeId, index + 1, true);
            this.SendTalkingData(this.TypeId, index + 1, false);
        }
    }

    /// <summary>
    /// Unlike the first-battle list, this still runs after IsEnd while Showing is true. It hides
    /// the guide, removes this list from the task controller and asks the controller to move to the
    /// next task.
    /// </summary>
    public void TryEndThisGuideList()
    {
        if (this.IsEnd && !this.Showing)
            return;
        if (this._mListForDone.Count == 0)
            return;
        if (this.clientStepId < 0)
            return;
        if (this.IsTheEnd())
        {
            GuiGuide.Instance.hideByAlpha();
            GuideManager2.instance.taskListContr.RemoveMe((BaseGuideStepListContr<GuideNewBaseItem>) this);
            GuideManager2.instance.taskListContr.IteriateTask();
            this.IsEnd = true;
        }
    }

    /// <summary>
    /// The request is checked against the reverse skip search first, then against Guide_IterateAll,
    /// then against the cursor.
    /// </summary>
    public void TryToShowThisStep(GuideStepForJinjie.StepEnum pStep)
    {
        if (this.IsEnd)
            return;
        if (this.clientStepId == -1 || this.clientStepId >= this._mListForDone.Count)
            return;
        this._currentStep = this._mListForDone[this.clientStepId] as GuideStepForJinjie;
        GuideStepForJinjie pCurrentItem1 = (GuideStepForJinjie) null;
        if (pStep != GuideStepForJinjie.StepEnum.Guide_IterateAll)
            pCurrentItem1 = this._mListForDone[(int) pStep] as GuideStepForJinjie;
        GuideNewBaseItem pItem1;
        if (pCurrentItem1 != null && this.TryIterateReverseForCanSkipAndNextTrigger((GuideNewBaseItem) pCurrentItem1, out pItem1))
        {
            // When a later step can be reached by skipping, the cursor jumps to its NewStepId and
            // the method recurses with that step's enum value.
            this.clientStepId = pItem1.NewStepId;
            this.TryToShowThisStep((pItem1 as GuideStepForJinjie).step);
        }
        else if (pStep == GuideStepForJinjie.StepEnum.Guide_IterateAll)
        {
            GuideNewBaseItem pItem2;
            // Guide_IterateAll shows whatever the reverse search from the current step finds.
            if (!this.TryIterateForReverseForCanTrigger((GuideNewBaseItem) this._currentStep, out pItem2))
                return;
            // Special case at the entry step with cursor 0: step 1 is reported finished to the
            // server and the cursor moves to 1 before the entry step is shown. If the search only
            // finds the current step in any other case, nothing is shown.
            if (this._currentStep.NewStepId == pItem2.NewStepId && pItem2.NewStepId == this.clientStepId && this.clientStepId == 0)
            {
                NetSender.Instance.Guide_Prompt_Finish_Req(this.TypeId, this.clientStepId + 1, (NetManager.RevCallBackWithPacket) (p => Debug.Log((object) ("Guide_Prompt_Finish_Req  send " + (p.data as rennotia.Guide_Prompt_Finish_Res).errorCode.ToString() + "  "))));
                this.clientStepId = 1;
            }
            else if (this._currentStep.NewStepId == pItem2.NewStepId)
                return;
            this.showThisStep(pItem2);
        }
        else
        {
            if (!pCurrentItem1.CanIterateListForTrigger())
            {
                // A requested step whose checks fail is retried as Guide_IterateAll.
                this.TryToShowThisStep(GuideStepForJinjie.StepEnum.Guide_IterateAll);
            }
            else
            {
                if ((int) pStep == this.clientStepId)
                {
                    // The server is told that step cursor+1 is finished before it is shown, and
                    // then the cursor advances.
                    NetSender.Instance.Guide_Prompt_Finish_Req(this.TypeId, this.clientStepId + 1, (NetManager.RevCallBackWithPacket) (p => Debug.Log((object) ("Guide_Prompt_Finish_Req  send " + (p.data as rennotia.Guide_Prompt_Finish_Res).errorCode.ToString() + "  "))));
                    this.showThisStep((GuideNewBaseItem) this._currentStep);
                    ++this.clientStepId;
                }
                else
                {
                    if ((int) pStep > this.clientStepId)
                    {
                        if (pCurrentItem1.canForceShow)
                        {
                            // A forced jump reports pStep+1 and sets the cursor one past the shown
                            // step.
                            NetSender.Instance.Guide_Prompt_Finish_Req(this.TypeId, (int) pStep + 1, (NetManager.RevCallBackWithPacket) (p => Debug.Log((object) "fkhdlk")));
                            this.clientStepId = (int) pStep + 1;
                            this.showThisStep((GuideNewBaseItem) pCurrentItem1);
                        }
                        else
                            this.TryToShowThisStep(GuideStepForJinjie.StepEnum.Guide_IterateAll);
                    }
                    else
                    {
                        GuideNewBaseItem pItem3;
                        // Requests below the cursor show the reverse-search result and leave the
                        // cursor unchanged.
                        if ((int) pStep >= this.clientStepId || !this.TryIterateForReverseForCanTrigger((GuideNewBaseItem) this._currentStep, out pItem3))
                            return;
                        this.showThisStep(pItem3);
                    }
                }
            }
        }
    }

    public bool IsTheEnd()
    {
        return this._mListForDone.Count == this.clientStepId;
    }

    public void CheckIsEnd()
    {
        this.IsEnd = this.IsTheEnd();
    }

    public bool IsGreaterCopy3()
    {
        // Requires four or more attacks; a count of 3 keeps both steps hidden.
        return CopyData.Instance.MaxFirstCampaignCopyAttackedCount >= 4;
    }

    bool IsClientIdShowJinJieEntry()
    {
        // True only when the cursor is at the entry step.
        return this.clientStepId == 0 ? true : false;
    }

    bool IsClientIdShowJinJieBtn()
    {
        return this.clientStepId == 1 ? true : false;
    }

    bool IsNoSubGUIShow()
    {
        // True when GUIManager reports no target window showing.
        return !GUIManager.Instance.IsTargetGuiWinShow();
    }

    bool IsInBaseStatus()
    {
        return GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base;
    }

    bool IsGUIJinJieShow()
    {
        // Requires the unit info window to exist and to be shown.
        GUIWindow window = GUIManager.Instance.GetWindow<GUIBattleUnitInfo>();
        return ((UnityEngine.Object) window != (UnityEngine.Object) null && window.IsShow);
    }

    bool IsGUIJinJieInJingYingTab()
    {
        // Always false.
        return false;
    }

    bool IsJinJieBtnCanBeUsed()
    {
        // Defers to the up-star equip guide list's check.
        return GuideManager2.instance.guideStepListForUpStarEquip.IsNotUseForUpStarBtnCanBeUsedNow();
    }

    public bool IsSetMeTaskTop()
    {
        // Always true.
        return true;
    }
}
