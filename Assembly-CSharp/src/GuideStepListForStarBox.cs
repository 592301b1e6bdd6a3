/*
 * Runs a one-step star-box guide. The step is shown only when a copy battle is selected and counts
 * as the first battle, and CopyData reports a star box that can be claimed but has not been. Init
 * builds that single step and calls base.Init(). TryToShowThisStep uses the same progress rules as
 * the other guide lists: it reports completion through Guide_Prompt_Finish_Req, advances
 * clientStepId and shows the step. Once clientStepId equals the size of _mListForDone,
 * TryEndThisGuideList hides the guide and removes it from GuideManager2's task controller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GuideStepListForStarBox : BaseGuideStepListContr<GuideNewBaseItem>
{
    private GuideStepForStarBox _currentStep;
    private GameObject HelpDianJi;

    /// <summary>
    /// 记录在哪一步
    /// </summary>
    public int clientStepId = 0;

	/// <summary>
	/// Tags this guide's SendTalkingData calls and the Guide_Prompt_Finish_Req reports sent to the
	/// server.
	/// </summary>
	public int TypeId = 7;

    public GuideStepListForStarBox()
        : base()
    {

    }

    public void Init()
    {
        // The only step in this list. It sets neither step nor NewStepId, so both keep their
        // default values, and its first-show callback reports position 1.
        GuideStepForStarBox pStepBoss = new GuideStepForStarBox()
        {
            BgArrowState = Bg_Arrow_State.Bg,
			talk = LocalConfigManager.Instance.GetGuideWordById(10000032),
            descFor3D = new BaseGuideStepDescForCustom.ParamFor3D()
            {
                ableShowInNGUI = true
            },
            descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou()
            {
                dircNPC = GuiGuide.directionNPC.right
            },
            listForCanShow = new List<GuideStepAsset>(){
                new GuideStepAsset(){CanExecuterThisStep = this.IsTheFirstBattle},
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsGreaterStar8},
            										},
            OnCallBackAtFirst = delegate(GameObject go)
            {
				SendTalkingData(TypeId, 1, true);
				SendTalkingData(TypeId, 1, false);
            }
            
        };
        this.Add<GuideStepForStarBox>(pStepBoss);
        base.Init();
    }
    public void TryEndThisGuideList()
    {
        // Leaves early for a list that has ended and is not showing, holds no steps, or has
        // negative progress.
        if (IsEnd && !Showing)
        {
            return;
        }
        if (_mListForDone.Count == 0)
        {

            return;
        }
        if (clientStepId < 0)
        {
            return;
        }

      

        if (IsTheEnd())
        {
            GuiGuide.Instance.hideByAlpha();
            GuideManager2.instance.taskListContr.RemoveMe(this);
            GuideManager2.instance.taskListContr.IteriateTask();
            IsEnd = true;
            return;
        }
    }
    public void TryToShowThisStep(GuideStepForStarBox.StepEnum pStep)
    {
        if (IsEnd)
        {
            return;
        }

        if (clientStepId == -1 || clientStepId >= _mListForDone.Count)
        {
            return;
        }
        _currentStep = _mListForDone[clientStepId] as GuideStepForStarBox;
        GuideStepForStarBox pCanSkipStep = null;
        if (pStep != GuideStepForStarBox.StepEnum.Guide_IterateAll)
        {
            // (int)pStep indexes _mListForDone directly. With the single step added in Init, only
            // a StepEnum value of 0 is a valid index.
            pCanSkipStep = _mListForDone[(int)(pStep)] as GuideStepForStarBox;
        }
        GuideNewBaseItem pTriggerStep = null;
        if (pCanSkipStep != null && this.TryIterateReverseForCanSkipAndNextTrigger(pCanSkipStep, out pTriggerStep))
        {
            clientStepId = pTriggerStep.NewStepId;
            this.TryToShowThisStep((pTriggerStep as GuideStepForStarBox).step);
            return;
        }
        if (pStep == GuideStepForStarBox.StepEnum.Guide_IterateAll)
        {
           
            if (this.TryIterateForReverseForCanTrigger(_currentStep, out pTriggerStep))
            {
                // Worked case: at progress 0, the search finds the only step, which is also the
                // current one. Step 1 is reported finished, clientStepId becomes 1 and the step is
                // shown. A list holding one step then satisfies IsTheEnd.
                if (this._currentStep.NewStepId == pTriggerStep.NewStepId && pTriggerStep.NewStepId == this.clientStepId && this.clientStepId == 0)
                {
					NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, delegate(Packet p) {
						Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as  rennotia.Guide_Prompt_Finish_Res).errorCode.ToString() + "  ");
					});
                    this.clientStepId = 1;
                }
                else if (this._currentStep.NewStepId == pTriggerStep.NewStepId)
                {
                    return;
                }
                this.showThisStep(pTriggerStep);
            }
            return;
        }
        if (!pCanSkipStep.CanIterateListForTrigger())
        {
            this.TryToShowThisStep(GuideStepForStarBox.StepEnum.Guide_IterateAll);
            return;
        }

        if ((int) pStep == this.clientStepId)
        {
		    NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, delegate(Packet p) {
				Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as  rennotia.Guide_Prompt_Finish_Res).errorCode.ToString() + "  ");
			});
            this.showThisStep(this._currentStep);
            this.clientStepId++;
        }
        else
        {
            if ((int) pStep > this.clientStepId)
            {
                if (pCanSkipStep.canForceShow)
                {
				    NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, ((int)pStep) + 1, delegate(Packet p) {
						Debug.Log("fkhdlk");
					});
                    this.clientStepId = (int) pStep + 1;
                    this.showThisStep(pCanSkipStep);
                    return;
                }
                this.TryToShowThisStep(GuideStepForStarBox.StepEnum.Guide_IterateAll);
                return;
            }
            if (((int) pStep < this.clientStepId) &&
                this.TryIterateForReverseForCanTrigger(this._currentStep, out pTriggerStep))
            {
                this.showThisStep(pTriggerStep);
            }
        }
    }

    /// <summary>
    /// 初始化是否头部任务完成
    /// </summary>
    public bool IsTheEnd()
    {
        if (_mListForDone.Count == clientStepId)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 如果这个数量不对了，需要每次检查是否对吧
    /// 检查自己是否已经被结束了
    /// </summary>
    public void CheckIsEnd()
    {
        this.IsEnd = IsTheEnd();
    }

    /// <summary>
    /// 第一次副本战斗的星级宝箱可领取但未领取
    /// </summary>
    private bool IsGreaterStar8()
    {
        // Delegates entirely to CopyData.
        return CopyData.Instance.IsStarBoxCanBeButNotReceiveInFirstBattle();
    }
    /// <summary>
    /// 第一次副本战斗
    /// </summary>
    private bool IsTheFirstBattle()
    {
        // A missing CopyData instance or no selected battle counts as not the first battle. This
        // avoids calling IsFirstBattleSelected in those states.
        if (CopyData.Instance == null)
        {
            return false;
        }
        if (CopyData.Instance.selectBattleData == null)
        {
            return false;
        }
				return CopyData.Instance.IsFirstBattleSelected();
    }

}
