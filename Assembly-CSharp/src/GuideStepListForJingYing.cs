/*
 * Runs a two-step guide toward elite stages. Init builds an entry step and a second step whose
 * show conditions read three public flags, then hands the list to the base class.
 * TryToShowThisStep moves clientStepId through _mListForDone and reports each shown step to the
 * server as its index + 1. TryEndThisGuideList closes the list once clientStepId equals the step
 * count. Before Init the list is empty, so show calls return at once, because position 0 is not
 * below a count of 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Two-step guide pointing the player to elite stages. The three m_is* flags are set from outside
/// and drive the show conditions.
/// </summary>
public class GuideStepListForJingYing : BaseGuideStepListContr<GuideNewBaseItem>
{
    /// <summary>
    /// Identifies this list in every analytics call and every Guide_Prompt_Finish_Req below.
    /// </summary>
    public int TypeId = 9;

    private GuideStepForJingYing _currentStep
    {
        get;
        set;
    }

    private GameObject HelpDianJi;

    /// <summary>
    /// Index of the next step to show, starting at 0. A value of -1, or any value at or past the
    /// step count, stops further showing. It must stay in step with each item's NewStepId, since
    /// the code reads both as positions.
    /// </summary>
    public int clientStepId;
    public bool m_isShowGuiCopy;
    public bool m_isTheJingYingUnlocked;
    /// <summary>
    /// Only the second step checks this flag. With the first two flags true and this one false,
    /// only the entry step can pass its conditions.
    /// </summary>
    public bool m_isJingYingBtnClicked;

    /// <summary>
    /// The entry step needs the copy window shown and elite stages unlocked; the second step also
    /// needs the elite button clicked.
    /// </summary>
    public void Init()
    {
        // The entry step leaves step and NewStepId unset and is the item at index 0. It is the
        // only step here with talk text and an NPC direction.
        GuideStepForJingYing guideStepForJingYing1 = new GuideStepForJingYing();
        guideStepForJingYing1.talk = LocalConfigManager.Instance.GetGuideWordById(50000002);
        guideStepForJingYing1.BgArrowState = Bg_Arrow_State.BgAndArrow;
        guideStepForJingYing1.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D()
        {
            ableShowInNGUI = true
        };
        guideStepForJingYing1.descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou()
        {
            dircNPC = GuiGuide.directionNPC.left
        };
        GuideStepForJingYing guideStepForJingYing2 = guideStepForJingYing1;
        // Unlike the advancement list, this entry step has no game-state or open-window check.
        // Only the two flags gate it.
        List<GuideStepAsset> guideStepAssetList1 = new List<GuideStepAsset>();
        List<GuideStepAsset> guideStepAssetList2 = guideStepAssetList1;
        GuideStepAsset guideStepAsset1 = new GuideStepAsset();
        guideStepAsset1.CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsShowGuiCopy);
        guideStepAssetList2.Add(guideStepAsset1);
        List<GuideStepAsset> guideStepAssetList3 = guideStepAssetList1;
        GuideStepAsset guideStepAsset2 = new GuideStepAsset();
        guideStepAsset2.CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsTheJingYingUnlocked);
        guideStepAssetList3.Add(guideStepAsset2);
        guideStepForJingYing2.listForCanShow = guideStepAssetList1;
        guideStepForJingYing1.OnCallBackAtFirst = (BaseGuideStepDescForCustom.VoidDelegate) (go =>
        {
            // Same true-then-false analytics order as the advancement list.
            this.SendTalkingData(this.TypeId, 1, true);
            this.SendTalkingData(this.TypeId, 1, false);
        });
        this.Add<GuideStepForJingYing>(guideStepForJingYing1);
        GuideStepForJingYing guideStepForJingYing3 = new GuideStepForJingYing();
        // TryToShowThisStep casts the requested enum straight to a list index. EndJingYingEntry
        // must therefore cast to 1 for a request for this step to find this item.
        guideStepForJingYing3.step = GuideStepForJingYing.StepEnum.EndJingYingEntry;
        guideStepForJingYing3.NewStepId = 1;
        guideStepForJingYing3.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D()
        {
            ableShowInNGUI = true
        };
        GuideStepForJingYing guideStepForJingYing4 = guideStepForJingYing3;
        List<GuideStepAsset> guideStepAssetList4 = new List<GuideStepAsset>();
        List<GuideStepAsset> guideStepAssetList5 = guideStepAssetList4;
        GuideStepAsset guideStepAsset3 = new GuideStepAsset();
        guideStepAsset3.CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsShowGuiCopy);
        guideStepAssetList5.Add(guideStepAsset3);
        List<GuideStepAsset> guideStepAssetList6 = guideStepAssetList4;
        GuideStepAsset guideStepAsset4 = new GuideStepAsset();
        guideStepAsset4.CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsTheJingYingUnlocked);
        guideStepAssetList6.Add(guideStepAsset4);
        guideStepAssetList4.Add(new GuideStepAsset()
        {
            CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsJingYingBtnClicked)
        });
        guideStepForJingYing4.listForCanShow = guideStepAssetList4;
        guideStepForJingYing3.OnCallBackAtFirst = (BaseGuideStepDescForCustom.VoidDelegate) (go =>
        {
            this.SendTalkingData(this.TypeId, 2, true);
            this.SendTalkingData(this.TypeId, 2, false);
        });
        this.Add<GuideStepForJingYing>(guideStepForJingYing3);
        // Runs after both Add calls, so the base class sees the full two-item list.
        base.Init();
    }

    /// <summary>
    /// Same end handling as the advancement list: hide, remove from the task list, run the next
    /// task, then mark ended.
    /// </summary>
    public void TryEndThisGuideList()
    {
        // Returns only when the list is ended and not showing. A list still marked as showing can
        // go through the end handling again.
        if (this.IsEnd && !this.Showing)
            return;
        if (this._mListForDone.Count == 0)
            return;
        if (this.clientStepId < 0)
            return;
        // With two steps, this passes only once clientStepId has reached 2.
        if (this.IsTheEnd())
        {
            GuiGuide.Instance.hideByAlpha();
            GuideManager2.instance.taskListContr.RemoveMe((BaseGuideStepListContr<GuideNewBaseItem>) this);
            GuideManager2.instance.taskListContr.IteriateTask();
            this.IsEnd = true;
        }
    }

    /// <summary>
    /// Same flow as the advancement list, with this list's TypeId sent to the server.
    /// </summary>
    public void TryToShowThisStep(GuideStepForJingYing.StepEnum pStep)
    {
        if (this.IsEnd)
            return;
        // Also keeps the index on the next line in range.
        if (this.clientStepId == -1 || this.clientStepId >= this._mListForDone.Count)
            return;
        this._currentStep = this._mListForDone[this.clientStepId] as GuideStepForJingYing;
        GuideStepForJingYing pCurrentItem1 = (GuideStepForJingYing) null;
        // Guide_IterateAll leaves the item null. The skip check below then does not run, and the
        // general search branch is taken.
        if (pStep != GuideStepForJingYing.StepEnum.Guide_IterateAll)
            pCurrentItem1 = this._mListForDone[(int) pStep] as GuideStepForJingYing;
        GuideNewBaseItem pItem1;
        // A skippable step moves the position to the step found and retries, recursing until no
        // skip is possible.
        if (pCurrentItem1 != null && this.TryIterateReverseForCanSkipAndNextTrigger((GuideNewBaseItem) pCurrentItem1, out pItem1))
        {
            // The found step's NewStepId becomes the new position before the retry. The recursive
            // call therefore reads that step as the current one.
            this.clientStepId = pItem1.NewStepId;
            this.TryToShowThisStep((pItem1 as GuideStepForJingYing).step);
        }
        else if (pStep == GuideStepForJingYing.StepEnum.Guide_IterateAll)
        {
            GuideNewBaseItem pItem2;
            // Searches backward from the current step. If nothing can be shown, the call ends with
            // no change.
            if (!this.TryIterateForReverseForCanTrigger((GuideNewBaseItem) this._currentStep, out pItem2))
                return;
            // When the entry step is found again at position 0, it is reported as done and the
            // position moves to 1 before showing.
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
            // The item is never null here, because pStep is not Guide_IterateAll in this branch.
            if (!pCurrentItem1.CanIterateListForTrigger())
            {
                this.TryToShowThisStep(GuideStepForJingYing.StepEnum.Guide_IterateAll);
            }
            else
            {
                // This is the normal path: the step at the current position is reported, shown,
                // and the position moves one on.
                if ((int) pStep == this.clientStepId)
                {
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
                            // Only the target step of a forward jump is reported to the server.
                            NetSender.Instance.Guide_Prompt_Finish_Req(this.TypeId, (int) pStep + 1, (NetManager.RevCallBackWithPacket) (p => Debug.Log((object) "fkhdlk")));
                            // Sets the position to the target before showing and raises it
                            // afterward. A jump to step 1 therefore leaves clientStepId at 2, the
                            // same result the advancement list gets by setting pStep + 1 directly.
                            this.clientStepId = (int) pStep;
                            this.showThisStep((GuideNewBaseItem) pCurrentItem1);
                            ++this.clientStepId;
                        }
                        else
                            this.TryToShowThisStep(GuideStepForJingYing.StepEnum.Guide_IterateAll);
                    }
                    else
                    {
                        GuideNewBaseItem pItem3;
                        // Reached only for an earlier step. The reverse search from the current
                        // step picks what is shown, and clientStepId is left as it is.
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

    /// <summary>
    /// Syncs IsEnd with the position, without the hide and task-list handling that
    /// TryEndThisGuideList performs.
    /// </summary>
    public void CheckIsEnd()
    {
        this.IsEnd = this.IsTheEnd();
    }

    /// <summary>
    /// These three methods wrap the public flags as condition delegates and read the fields at each
    /// check. Changing a flag takes effect on the next show attempt.
    /// </summary>
    bool IsShowGuiCopy()
    {
        return this.m_isShowGuiCopy;
    }

    bool IsTheJingYingUnlocked()
    {
        return this.m_isTheJingYingUnlocked;
    }

    bool IsJingYingBtnClicked()
    {
        return this.m_isJingYingBtnClicked;
    }
}
