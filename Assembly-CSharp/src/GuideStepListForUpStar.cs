/*
 * Drives a two-step tutorial for raising a unit's star level and reports progress under TypeId 8.
 * Step 0 shows in the base when IsGreaterStar8 holds and no tracked window is open. Step 1 points
 * at the up-star button once the GUIBattleUnitInfo window is shown. TryToShowThisStep keeps
 * clientStepId as the index of the next unshown step and ends the list when it equals the step
 * count. IsNotUseForUpStarBtnCanBeUsedNow returns false exactly when the guide is running and step
 * 1's conditions hold.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Mono.Xml;
using System.Security;
using rennotia;


/// <summary>
/// 新手引导升星
/// </summary>
public class GuidestepListForUpStar : BaseGuideStepListContr<GuideNewBaseItem>
{
    /// <summary>
    /// Identifies this guide in both SendTalkingData and Guide_Prompt_Finish_Req calls.
    /// </summary>
    public int TypeId = 8;
    private GuideStepForUpStar _currentStep;
    GameObject HelpDianJi;
    /// <summary>
    /// Index of the next step to show; it equals the step count once both steps are done.
    /// </summary>
    public int clientStepId;
    /// <summary>
    /// 初始化注册各个步骤
    /// </summary>
	public void Init()
    {
        GuideStepForUpStar step;
        // Entry step: its enum and NewStepId are left at their defaults, and it is shown with an
        // arrow only.
        step = new GuideStepForUpStar()
        {
            BgArrowState = Bg_Arrow_State.Arrow,
            descFor3D = new BaseGuideStepDescForCustom.ParamFor3D() { ableShowInNGUI = true },
            listForCanShow = new List<GuideStepAsset>()
            {
                new GuideStepAsset() {CanExecuterThisStep = IsGreaterStar8},
                new GuideStepAsset() { CanExecuterThisStep = IsInBaseStatus },
                new GuideStepAsset() {CanExecuterThisStep=IsNoSubGUIShow}
            },
            OnCallBackAtFirst = delegate
            {
                SendTalkingData(TypeId, 1, true);
                SendTalkingData(TypeId, 1, false);
            }
        };
        Add(step);
        step = new GuideStepForUpStar()
        {   // 定义对话，并且进入游戏就可以show
            step = GuideStepForUpStar.StepEnum.ShowUpStarBtn,
            NewStepId = 1,
            BgArrowState = Bg_Arrow_State.Bg,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000033),
            descFor3D = new BaseGuideStepDescForCustom.ParamFor3D() { ableShowInNGUI = true },
            descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou() { dircJian = GuiGuide.directionJianTou.leftUp },
            listForCanShow = new List<GuideStepAsset>()
            {
                new GuideStepAsset() {CanExecuterThisStep = IsGreaterStar8},
                new GuideStepAsset() { CanExecuterThisStep = IsInBaseStatus },
                new GuideStepAsset() {CanExecuterThisStep=IsGUIUpStarShow}
            },
            OnCallBackAtFirst = delegate
            {
                SendTalkingData(TypeId, 2, true);
                SendTalkingData(TypeId, 2, false);
            }
        };
        Add(step);
        base.Init();

    }

    /// <summary>
    /// 如果条件合适的话 尝试隐藏此管理者并从任务列表里移除
    /// 并告诉管理者process进行下一个
    /// </summary>
    public void TryEndThisGuideList()
    {
        // The list does nothing if it has ended and is hidden, if it is empty, or if progress is
        // negative.
        if (IsEnd && !Showing)
        {
            return;
        }
        if (_mListForDone.Count == 0)
        {
            return;
        }
        if (clientStepId < 0) { return; }
        // Reached once clientStepId is 2; IsEnd is set last, after control is handed to the next
        // task.
        if (IsTheEnd())
        {
            GuiGuide.Instance.hideByAlpha();
            GuideManager2.instance.taskListContr.RemoveMe(this);
            GuideManager2.instance.taskListContr.IteriateTask();
            IsEnd = true;
        }
    }

    public void TryToShowThisStep(GuideStepForUpStar.StepEnum pStep)
    {
        if (IsEnd)
        {
            return;
        }
        // clientStepId must index an existing step.
        if (clientStepId == -1 || clientStepId >= _mListForDone.Count) { return; }
        _currentStep = _mListForDone[clientStepId] as GuideStepForUpStar;
        GuideStepForUpStar tStep = null;
        if (pStep != GuideStepForUpStar.StepEnum.Guide_IterateAll)
        {
            // The enum's numeric value is the list index, so the enum order must match the order
            // in which steps were added.
            tStep = _mListForDone[(int)pStep] as GuideStepForUpStar;
        }

        GuideNewBaseItem tNewBaseItem = null;
        if (tStep != null && TryIterateReverseForCanSkipAndNextTrigger(tStep, out tNewBaseItem))
        {
            // A jump found by the skip search is not reported to the server here; only the
            // recursive call may report it.
            clientStepId = tNewBaseItem.NewStepId;
            TryToShowThisStep((tNewBaseItem as GuideStepForUpStar).step);
        }
        else
        {
            if (pStep == GuideStepForUpStar.StepEnum.Guide_IterateAll)
            {
                if (TryIterateForReverseForCanTrigger(_currentStep, out tNewBaseItem))
                {
                    // NE:提交引导步骤
                    if (_currentStep.NewStepId == tNewBaseItem.NewStepId && tNewBaseItem.NewStepId == clientStepId && clientStepId == 0)
                    {
                        // Only a fresh start, with all three ids at 0, reports step 1 and moves
                        // progress to 1.
                        NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, p => Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as Guide_Prompt_Finish_Res).errorCode + "  "));
                        clientStepId = 1;
                    }
                    else if (_currentStep.NewStepId == tNewBaseItem.NewStepId)
                    {
                        // The found step is the current one and progress is past 0, so no step is
                        // shown again.
                        return;
                    }
                    showThisStep(tNewBaseItem);
                }
            }
            else
            {
                // The requested step cannot trigger yet, so the method falls back to the backward
                // search.
                if (!tStep.CanIterateListForTrigger())
                {
                    TryToShowThisStep(GuideStepForUpStar.StepEnum.Guide_IterateAll);
                    return;
                }
                if ((int)pStep == clientStepId)
                {
                    // The requested step is the next one: report it one-based, show it and
                    // advance.
                    NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, p => Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as Guide_Prompt_Finish_Res).errorCode + "  "));
                    showThisStep(_currentStep);
                    clientStepId += 1;
                }
                else if ((int)pStep > clientStepId)
                {
                    if (tStep.canForceShow)
                    {
                        NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, ((int)pStep + 1), (p) => { Debug.Log("fkhdlk"); });
                        // Progress moves past the forced step, as the server is sent pStep+1.
                        clientStepId = (int)pStep + 1;
                        showThisStep(tStep);
                    }
                    else
                    {
                        TryToShowThisStep(GuideStepForUpStar.StepEnum.Guide_IterateAll);
                    }
                }
                else if ((int)pStep < clientStepId )
                {
                    // The requested step is behind progress: show what the backward search finds
                    // without moving clientStepId.
                    if (TryIterateForReverseForCanTrigger(_currentStep, out tNewBaseItem))
                    {
                        showThisStep(tNewBaseItem);
                    }
                }
            }
        }

    }

    public bool IsTheEnd()
    {
        // For this two-step list the guide ends at clientStepId 2.
        if (_mListForDone.Count == clientStepId)
        {
            return true;
        }
        return false;
    }


    public void CheckIsEnd()
    {
        IsEnd = IsTheEnd();
    }

    /// <summary>
    /// 判断是否大于8星
    /// </summary>
    public bool IsGreaterStar8()
    {
        // Delegates entirely to ArmyData; no star count is read here.
        return ArmyData.Instance.IsPaiJiPaoCanBeUpStar();

    }

    /// <summary>
    /// 是不是在step = 进入升星界面 步骤
    /// </summary>
    private bool IsClientIdShowUpStarEntry()
    {
        // True only on the entry step at index 0.
        if (clientStepId == 0)
            return true;
        return false;
    }

    /// <summary>
    /// 是不是在step = 进出升星按钮
    /// </summary>
    private bool IsClientIdShowUpStarBtn()
    {
        if (clientStepId == 1)
            return true;
        return false;
    }


    private bool IsNoSubGUIShow()
    {
        // True when GUIManager reports no target window open.
        return !GUIManager.Instance.IsTargetGuiWinShow();   
    }
    /// <summary>
    /// 是否已经回到base
    /// </summary>
    /// <returns></returns>
    private bool IsInBaseStatus()
    {
        return GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base;
    }

    /// <summary>
    /// 升级界面是否打开
    /// </summary>
    /// <returns></returns>
    private bool IsGUIUpStarShow()
    {

        // A null window counts as not shown.
        GUIWindow gui = GUIManager.Instance.GetWindow<GUIBattleUnitInfo>();
        if (gui != null)
        {
            if (gui.IsShow == true)
            {
                return true;
            }
        }
        return false;
    }

    public bool IsNotUseForUpStarBtnCanBeUsedNow()
    {
        // All four checks run on every call because each result is stored before the test. The
        // method returns false only when the guide is still running, the star check passes, the
        // game is in Base and the unit info window is open; any other combination returns true.
        bool tEnd = IsEnd;
        bool tGreterThan8 = IsGreaterStar8();
        bool tInbaseStatus = IsInBaseStatus();
        bool tUpStarGUIShow = IsGUIUpStarShow();
        if (!tEnd && tGreterThan8 && tInbaseStatus && tUpStarGUIShow)
        {
            return false;
        }
        return true;
    }
}
