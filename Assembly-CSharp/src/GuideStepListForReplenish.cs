/*
 * Drives a three-step replenish guide. The steps are gated by three flags: the battle came from a
 * copy, the battle result window is up, and a replenish is needed. Each flag's setter ignores
 * writes while GuideManager.Instance.ableGuide is true. Otherwise it stores the value and calls
 * TriggerShowReplenish, which picks the step matching clientStepId once all three flags hold.
 * TryToShowThisStep reconciles the requested step with clientStepId: it may jump ahead, fall back
 * to the base class's trigger search, report completion through Guide_Prompt_Finish_Req and show a
 * step. TryEndThisGuideList removes the list from GuideManager2's task controller once
 * clientStepId reaches the step count.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GuideStepListForReplenish : BaseGuideStepListContr<GuideNewBaseItem>
{
    private GuideStepForReplenish _currentStep;
    private GameObject HelpDianJi;
    /// <summary>
    /// 记录在哪一步
    /// </summary>
    public int clientStepId = 0;

    /// <summary>
    /// Identifies this guide both in SendTalkingData and in the Guide_Prompt_Finish_Req reports
    /// sent to the server.
    /// </summary>
    public int TypeId = 10;
    public GuideStepListForReplenish()
        : base()
    {

    }

    public void Init()
    {
        // All three steps share the same three flag checks, so which one is shown depends on
        // clientStepId and the requested StepEnum, not on the checks.
        GuideStepForReplenish pStepBoss = new GuideStepForReplenish()
        {
            BgArrowState = Bg_Arrow_State.Constant_Arrow,
            descFor3D = new BaseGuideStepDescForCustom.ParamFor3D()
            {
                ableShowInNGUI = true
            },
            listForCanShow = new List<GuideStepAsset>(){
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsBattleStatusFromCopyFunc},
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsGUIBattleRetFunc},
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsNeedReplenishFunc}
                                                      },
            OnCallBackAtFirst = delegate(GameObject go)
				{
					SendTalkingData(TypeId, 1, true);
					SendTalkingData(TypeId, 1, false);
				}
            
        };
        this.Add<GuideStepForReplenish>(pStepBoss);
        pStepBoss = new GuideStepForReplenish()
        {
            step = GuideStepForReplenish.StepEnum.ShowReplenish2,
            NewStepId = 1,
            BgArrowState = Bg_Arrow_State.Constant_Arrow,
            descFor3D = new BaseGuideStepDescForCustom.ParamFor3D()
            {
                ableShowInNGUI = true
            },
            listForCanShow = new List<GuideStepAsset>(){
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsBattleStatusFromCopyFunc},
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsGUIBattleRetFunc},
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsNeedReplenishFunc},
                                                      },
            OnCallBackAtFirst = delegate(GameObject go)
				{
					SendTalkingData(TypeId, 2, true);
					SendTalkingData(TypeId, 2, false);
				}
        };
        this.Add<GuideStepForReplenish>(pStepBoss);
        pStepBoss = new GuideStepForReplenish()
        {
            step = GuideStepForReplenish.StepEnum.ShowReplenish3,
            NewStepId = 2,
            BgArrowState = Bg_Arrow_State.Constant_Arrow,
            descFor3D = new BaseGuideStepDescForCustom.ParamFor3D()
            {
                ableShowInNGUI = true
            },
            listForCanShow = new List<GuideStepAsset>(){
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsBattleStatusFromCopyFunc},
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsGUIBattleRetFunc},
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsNeedReplenishFunc}
                                                      },
            OnCallBackAtFirst = delegate(GameObject go)
				{
					SendTalkingData(TypeId, 3, true);
					SendTalkingData(TypeId, 3, false);
				}
        };
        this.Add<GuideStepForReplenish>(pStepBoss);
        base.Init();
    }
    public void TryEndThisGuideList()
    {
        // An already-ended list that is no longer showing is left alone. An ended list that is
        // still showing falls through to the end check below.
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

        // The guide overlay is hidden by alpha before the list removes itself from the task
        // controller. IteriateTask is then called, and IsEnd is set last.
        if (IsTheEnd())
        {
            GuiGuide.Instance.hideByAlpha();
            GuideManager2.instance.taskListContr.RemoveMe(this);
            GuideManager2.instance.taskListContr.IteriateTask();
            IsEnd = true;
            return;
        }
    }
    public void TryToShowThisStep(GuideStepForReplenish.StepEnum pStep)
    {
        if (IsEnd)
        {
            return;
        }
       
        // This guard keeps _mListForDone[clientStepId] in range. A list whose progress has reached
        // the step count, or is set to -1, shows nothing.
        if (clientStepId == -1 || clientStepId >= _mListForDone.Count)
        {
            return;
        }
        _currentStep = _mListForDone[clientStepId] as GuideStepForReplenish;
        GuideStepForReplenish pCanSkipStep = null;
        if (pStep != GuideStepForReplenish.StepEnum.Guide_IterateAll)
        {
            // (int)pStep is used directly as the list index, so StepEnum values must line up with
            // the order in which Init added the steps. Guide_IterateAll is the one value that
            // never indexes.
            pCanSkipStep = _mListForDone[(int)pStep] as GuideStepForReplenish;
        }
        GuideNewBaseItem pTriggerStep = null;
        // If the base search reports that the requested step can be skipped, progress jumps to the
        // NewStepId of the step it found. The method then recurses with that step's own StepEnum.
        if (pCanSkipStep != null && this.TryIterateReverseForCanSkipAndNextTrigger(pCanSkipStep, out pTriggerStep))
        {
            clientStepId = pTriggerStep.NewStepId;
            this.TryToShowThisStep((pTriggerStep as GuideStepForReplenish).step);
            return;
        }
        if (pStep == GuideStepForReplenish.StepEnum.Guide_IterateAll)
        {
           
            if (this.TryIterateForReverseForCanTrigger(_currentStep, out pTriggerStep))
            {
                // When the only triggerable step is the current one and progress is still 0, step
                // 1 is reported finished, clientStepId moves to 1 and the step is shown. If the
                // current step is found at any other progress, nothing is shown again. A different
                // step found by the search is shown without changing clientStepId.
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
        // A step that cannot take part in the trigger search is not shown directly; the general
        // search is run instead.
        if (!pCanSkipStep.CanIterateListForTrigger())
        {
            this.TryToShowThisStep(GuideStepForReplenish.StepEnum.Guide_IterateAll);
            return;
        }

        // Worked case: with clientStepId 1 and pStep ShowReplenish2 (index 1), the server is told
        // 2, the current step is shown and clientStepId becomes 2. The report and the show both
        // happen before the increment.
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
                // A step marked canForceShow may be shown ahead of the current progress; the
                // server is told it is done and progress jumps past it.
                if (pCanSkipStep.canForceShow)
                {
					NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, ((int)pStep) + 1, delegate(Packet p) {
						Debug.Log("fkhdlk");
					});
                    this.clientStepId = (int) pStep + 1;
                    this.showThisStep(pCanSkipStep);
                    return;
                }
                this.TryToShowThisStep(GuideStepForReplenish.StepEnum.Guide_IterateAll);
                return;
            }
            // A request for a step already passed never moves progress backwards. At most it shows
            // a step that the base search finds triggerable from the current step.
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

    public bool isHaveRepInSameScene
    {
        get { return this._isHaveRepInSameScene; }
        set { this._isHaveRepInSameScene = value; }
    }
    private bool _isBattleStatusFromCopy = false;
    /// <summary>
    /// 已经从战斗，弹出了结算界面
    /// </summary>
    private bool _IsGUIBattleRet = false;
    private bool _IsNeedReplenish = false;

    private bool _isHaveRepInSameScene = false;

    /// <summary>
    /// These wrappers give GuideStepAsset.CanExecuterThisStep a parameterless bool method that
    /// reads the current flag value.
    /// </summary>
    private bool IsBattleStatusFromCopyFunc()
    {
        return this.IsBattleStatusFromCopy;
    }
    private bool IsGUIBattleRetFunc()
    {
        return this.IsGUIBattleRet;
    }
    private bool IsNeedReplenishFunc()
    {
        return this.IsNeedReplenish;
    }
    public bool IsBattleStatusFromCopy
    {
        get { return _isBattleStatusFromCopy; }
        set
        {
            // While ableGuide is true, the write is dropped entirely: the old value stays and no
            // trigger runs. The value is stored before TriggerShowReplenish so the trigger sees
            // it.
            if (GuideManager.Instance.ableGuide)
            {
                return;
            }
            _isBattleStatusFromCopy = value;
            TriggerShowReplenish();
        }
    }
    public bool IsGUIBattleRet
    {
        get { return _IsGUIBattleRet; }
        set
        {
            if (GuideManager.Instance.ableGuide)
            {
                return;
            }
            _IsGUIBattleRet = value;
            TriggerShowReplenish();
        }
    }
    public bool IsNeedReplenish
    {
        get { return _IsNeedReplenish; }
        set
        {
            if (GuideManager.Instance.ableGuide)
            {
                return;
            }
            _IsNeedReplenish = value;
            TriggerShowReplenish();
        }
    }
    private void TriggerShowReplenish()
    {
        // All three flags must be true. clientStepId 0, 1 and 2 map to ShowReplenish,
        // ShowReplenish2 and ShowReplenish3. Any other value, such as 3 after the last step or -1,
        // shows nothing.
        if (this._isBattleStatusFromCopy && this._IsGUIBattleRet && this._IsNeedReplenish)
        {
            if (clientStepId == 0)
            {
                TryToShowThisStep(GuideStepForReplenish.StepEnum.ShowReplenish);
            }
            else if (clientStepId == 1)
            {
                TryToShowThisStep(GuideStepForReplenish.StepEnum.ShowReplenish2);
            }
            else if (clientStepId == 2)
            {
                TryToShowThisStep(GuideStepForReplenish.StepEnum.ShowReplenish3);
            }
        }
    }
}
