/*
 * Runs a two-step strategic guide. Init builds the steps with their show conditions and first-show
 * callbacks. TryToShowThisStep then moves the shared clientStepId cursor through them and reports
 * each finished step to the server with Guide_Prompt_Finish_Req. The cursor is the index of the
 * next step in _mListForDone; a negative value stops showing. Once the cursor equals the step
 * count, TryEndThisGuideList hides the guide and removes this list from the task controller. Init
 * must run first, since the other methods index the list it fills.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using rennotia;
using Object = UnityEngine.Object;

public class GuideStepListForStrategic : BaseGuideStepListContr<GuideNewBaseItem>
{
    /// <summary>
    /// Identifies this guide list in every server finish request and talking-data call.
    /// </summary>
    public int TypeId = 6;
    GuideStepForStrategic _currentStep;
    GameObject HelpDianJi = null;
    /// <summary>
    /// Index of the next step to show. It starts at 0 because it has no initializer; -1 blocks
    /// TryToShowThisStep.
    /// </summary>
    public int clientStepId;
    public GuideStepListForStrategic()
    {
    }
    public void Init()
    {
        // First step: it shows only while all three listForCanShow checks hold (the campaign copy
        // count, the Base game state, and no target sub-window open).
        var step = new GuideStepForStrategic();
        step.BgArrowState = Bg_Arrow_State.Bg;

        step.descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou() { dircJian = GuiGuide.directionJianTou.rightDown };
        step.talk = LocalConfigManager.Instance.GetGuideWordById(10000030);
        step.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D() { ableShowInNGUI = true };

        step.listForCanShow = new List<GuideStepAsset>
        {
            new GuideStepAsset() { CanExecuterThisStep =IsGreaterCopy4},
            new GuideStepAsset() { CanExecuterThisStep = IsInBaseStatus },
            new GuideStepAsset() { CanExecuterThisStep = IsNoSubGUIShow},
        };

        // On the step's first show, reports step number 1 twice, once with true and once with
        // false.
        step.OnCallBackAtFirst = (go) =>
        {
            SendTalkingData(TypeId, 1, true);
            SendTalkingData(TypeId, 1, false);
        };
        this.Add(step);

        // Second step, tied to ShowStraTegicTalk and NewStepId 1; it needs the role info window to
        // be showing.
        step = new GuideStepForStrategic();
        step.step = GuideStepForStrategic.StepEnum.ShowStraTegicTalk;
        step.NewStepId = 1;
        step.BgArrowState = Bg_Arrow_State.Bg;

        step.talk = LocalConfigManager.Instance.GetGuideWordById(10000031);
        step.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D() { ableShowInNGUI = true };
        step.descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou();
        step.listForCanShow = new List<GuideStepAsset>() { new GuideStepAsset() { CanExecuterThisStep = IsGUIRoleInfo } };

        step.OnCallBackAtFirst = (go) =>
        {
            SendTalkingData(TypeId, 2, true);
            SendTalkingData(TypeId, 2, false);

        };
        this.Add(step);
        // Runs after both Add calls, so the base setup sees the full list.
        base.Init();
    }

    public void TryEndThisGuideList()
    {
        if (IsEnd && !Showing)
            return;
        if (_mListForDone.Count == 0)
            return;
        if (clientStepId < 0)
            return;
        // With two steps, the list ends once clientStepId has been advanced to 2.
        if (IsTheEnd())
        {
            GuiGuide.Instance.hideByAlpha();
            GuideManager2.instance.taskListContr.RemoveMe(this);
            GuideManager2.instance.taskListContr.IteriateTask();
            IsEnd = true;
        }
    }
    /// <summary>
    /// The int value of pStep is used as an index into _mListForDone, so each enum value other than
    /// Guide_IterateAll must match its step's position. Example: with clientStepId 0 and a pStep of
    /// value 0, finish 1 is sent, step 0 is shown and the cursor moves to 1.
    /// </summary>
    public void TryToShowThisStep(GuideStepForStrategic.StepEnum pStep)
    {
        if (IsEnd)
            return;
        if (clientStepId == -1 || clientStepId >= _mListForDone.Count)
            return;

        _currentStep = _mListForDone[clientStepId] as GuideStepForStrategic;
        GuideStepForStrategic hasFin = null;
        if (pStep != GuideStepForStrategic.StepEnum.Guide_IterateAll)
            hasFin = _mListForDone[(int)pStep] as GuideStepForStrategic;
        GuideNewBaseItem _NextState = null;
        // If the requested step can be skipped for a later trigger, the cursor jumps to that
        // step's NewStepId and the method recurses with its enum.
        if (hasFin != null && TryIterateReverseForCanSkipAndNextTrigger(hasFin, out _NextState))
        {
            clientStepId = _NextState.NewStepId;
            TryToShowThisStep(((_NextState) as GuideStepForStrategic).step);
            return;
        }
        if (pStep == GuideStepForStrategic.StepEnum.Guide_IterateAll)
        {
            GuideNewBaseItem getThisForShow;
            if (TryIterateForReverseForCanTrigger(_currentStep, out getThisForShow))
            {
                // When the cursor is 0 and the step found is the current one, step 1 is reported
                // and the cursor set to 1 before showing. In any other case where the step found
                // is the current one, nothing is shown.
                if (_currentStep.NewStepId == getThisForShow.NewStepId && getThisForShow.NewStepId == clientStepId && clientStepId == 0)
                {
                    NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, (Packet p) =>
                    {
                        Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as Guide_Prompt_Finish_Res).errorCode.ToString() + "  ");
                    });
                    clientStepId = 1;
                }
                else if (_currentStep.NewStepId == getThisForShow.NewStepId)
                    return;

                showThisStep(getThisForShow);
            }
            return;
        }
        if (!hasFin.CanIterateListForTrigger())
        {
            TryToShowThisStep(GuideStepForStrategic.StepEnum.Guide_IterateAll);
            return;
        }
        // Sends pStep+1, the 1-based step number, then shows the step and advances the cursor.
        if ((int)pStep == clientStepId)
        {
            NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, (Packet p) =>
            {
                Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as Guide_Prompt_Finish_Res).errorCode.ToString() + "  ");
            });
            showThisStep(_currentStep);
            //增长
            clientStepId++;
        }
        else if ((int)pStep > clientStepId)
        {
            // A step ahead of the current one shows only if it allows forcing. clientStepId then
            // jumps past it, and the server gets pStep+1.
            if (hasFin.canForceShow)
            {
                NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, (int)pStep + 1, (Packet p) =>
                {
                    Debug.Log("fkhdlk");
                });
                clientStepId = (int)pStep + 1;
                showThisStep(hasFin);
                return;
            }
            TryToShowThisStep(GuideStepForStrategic.StepEnum.Guide_IterateAll);
        }
        else if ((int)pStep < clientStepId)
        {
            GuideNewBaseItem getThisForShow;
            if (TryIterateForReverseForCanTrigger(_currentStep, out getThisForShow))
            {
                showThisStep(getThisForShow);
            }
        }
    }
    public bool IsTheEnd()
    {
        if (_mListForDone.Count == clientStepId)
            return true;
        else
            return false;
    }
    public void CheckIsEnd()
    {
        IsEnd = IsTheEnd();
    }

    bool IsGreaterCopy4()
    {
        // Passes once MaxFirstCampaignCopyAttackedCount is 8 or more.
        return CopyData.Instance.MaxFirstCampaignCopyAttackedCount >= 8;
    }

    bool IsClientIdShowStrageEntry()
    {
        return clientStepId == 0 ? true : false;
    }
    bool IsClientIdShowStrategicTalk()
    {
        return clientStepId == 1 ? true : false;
    }

    bool IsNoSubGUIShow()
    {
        return !GUIManager.Instance.IsTargetGuiWinShow();
    }
    bool IsInBaseStatus()
    {
        return GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base;
    }

    bool IsGUIRoleInfo()
    {
        if (GUIManager.Instance.GetWindow<GUIRoleInfo>() != null && GUIManager.Instance.GetWindow<GUIRoleInfo>().isShow)
            return true;
        return false;
    }

    public bool IsSetMeTaskTop()
    {
            return true;
    }




}
