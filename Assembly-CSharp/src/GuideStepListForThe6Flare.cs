/*
 * Runs a two-step battle guide that highlights a spot during selected PVE battles. Init builds the
 * steps. TryToShowThisStep advances the clientStepId cursor through them and reports each step to
 * the server. TryEndThisGuideList removes the list from the task controller once IsTheEnd holds.
 * The cursor starts at -1, so nothing shows until other code sets clientStepId. FinishTalkingData
 * reports every remaining step at once. The second step's first-show callback creates the
 * world-space object that its own 3D description targets.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using rennotia;
using Object = UnityEngine.Object;

public class GuideStepListForThe6Flare : BaseGuideStepListContr<GuideNewBaseItem>
{

    GuideStepFor6Flare _currentStep;
    GameObject HelpDianJi = null;
    /// <summary>
    /// Identifies this guide list in server finish requests and talking-data calls.
    /// </summary>
    public int TypeId = 5;
    int _clientId = -1;
    public GuideStepListForThe6Flare()
    {
    }
    public void Init()
    {
        // First step: it needs the battle window shown in a PVE battle and one of the accepted
        // battle/copy pairs selected.
        var step = new GuideStepFor6Flare();//显示亮点
        step.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D() { ableShowInNGUI = true };

        step.listForCanShow = new List<GuideStepAsset>()
        {  new GuideStepAsset() { CanExecuterThisStep =IsGUIBattleShow}
            , new GuideStepAsset() { CanExecuterThisStep = Is6Scence }
        };

        step.OnCallBackAtFirst = (go) =>
        {
            SendTalkingData(TypeId, 1, true);
            SendTalkingData(TypeId, 1, false);
        };
        this.Add(step);

        // Second step: it also requires clientStepId to be exactly 1, so it can only show after
        // the cursor has moved past the first step.
        step = new GuideStepFor6Flare();
        step.step = GuideStepFor6Flare.StepEnum.ShowFlareTarget;
        step.NewStepId = 1;
        step.IsShowShouJianTou = true;
        step.tryShowCentre = true;

        step.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D()
        {
            ableShowInWorld = true
        };
        step.listForCanShow = new List<GuideStepAsset>()
        {    new GuideStepAsset() { CanExecuterThisStep =IsGUIBattleShow}
                    , new GuideStepAsset() { CanExecuterThisStep = Is6Scence }
            ,new GuideStepAsset() { CanExecuterThisStep = IsClientIdShowFlareTarget }
        };

        step.OnCallBackAtFirst = (go) =>
        {
            // Moves the loaded help prefab to the position from GetCrowdedUnitsPosition(true). A
            // new empty GameObject placed at the same spot becomes obj3D of the step with
            // NewStepId 1, which is the step this callback belongs to.
            HelpDianJi = Resources.Load("Prefab/Particle/ParticlePrefab/help/HelpDianJi") as GameObject;
            HelpDianJi.transform.position = BattleHelpUtil.GetCrowdedUnitsPosition(true);
            var posObj = new GameObject();
            posObj.transform.position = HelpDianJi.transform.position;
            var item = _mListForDone.Find(u => u.NewStepId == 1) as GuideStepFor6Flare;
            item.descFor3D.obj3D = posObj;

            SendTalkingData(TypeId, 2, true);
            SendTalkingData(TypeId, 2, false);
        };
        this.Add(step);

        base.Init();
    }

    public void FinishTalkingData()
    {

        // Skips when the list is already ended and not showing, has no steps, or the cursor is
        // negative.
        if (IsEnd && !Showing)
            return;
        if (_mListForDone.Count == 0)
            return;
        if (clientStepId < 0)
            return;
        // Example: with the cursor at 0 and two steps, finish requests and talking data are sent
        // for steps 1 and 2. If the cursor already equals the count, nothing is sent.
        for (int i = clientStepId;i < _mListForDone.Count; i++)
        {
            NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, i + 1, (Packet p) =>
            {
               
            });
            SendTalkingData(TypeId, i + 1, true);
            SendTalkingData(TypeId, i + 1, false);
        }


    }
    public void TryEndThisGuideList()
    {
        if (IsEnd && !Showing)
            return;
        if (_mListForDone.Count == 0)
            return;
        if (clientStepId < 0)
            return;
        // With two steps, IsTheEnd is already true when the cursor is 1.
        if (IsTheEnd())
        {
            GuiGuide.Instance.hideByAlpha();
            GuideManager2.instance.taskListContr.RemoveMe(this);
            GuideManager2.instance.taskListContr.IteriateTask();
            IsEnd = true;
        }
    }
    /// <summary>
    /// Wraps _clientId; the setter only logs on 0 and 1, then stores the value unchanged.
    /// </summary>
    public int clientStepId
    {
        get
        {
            return _clientId;
        }
        set
        {
            if (value == 1)
                Debug.Log("ss");
            if (value == 0)
                Debug.Log("ss");
            _clientId = value;
        }
    }
    /// <summary>
    /// pStep is cast to int as an index into _mListForDone, so enum values other than
    /// Guide_IterateAll must match step positions. Guide_IterateAll shows whichever step can
    /// trigger from the current one.
    /// </summary>
    public void TryToShowThisStep( GuideStepFor6Flare.StepEnum pStep)
    {
        if (IsEnd)
            return;
        if (clientStepId == -1 || clientStepId >= _mListForDone.Count)
            return;

        _currentStep = _mListForDone[ clientStepId] as GuideStepFor6Flare;
        GuideStepFor6Flare hasFin = null;
        if (pStep != GuideStepFor6Flare.StepEnum.Guide_IterateAll)
            hasFin = _mListForDone[(int)pStep] as GuideStepFor6Flare;
        GuideNewBaseItem _NextState = null;
        // If the requested step can be skipped for a later trigger, the cursor jumps to that
        // step's NewStepId and the method recurses with its enum.
        if (hasFin != null && TryIterateReverseForCanSkipAndNextTrigger(hasFin, out _NextState))
        {
            clientStepId = _NextState.NewStepId;
            TryToShowThisStep(((_NextState) as GuideStepFor6Flare).step);
            return;
        }
        if (pStep == GuideStepFor6Flare.StepEnum.Guide_IterateAll)
        {
            GuideNewBaseItem getThisForShow;
            if (TryIterateForReverseForCanTrigger(_currentStep, out getThisForShow))
            {
                // When the cursor is 0 and the triggered step is the current one, step 1 is
                // reported and the cursor set to 1 before showing. Otherwise, finding the current
                // step again shows nothing.
                if (_currentStep.NewStepId == getThisForShow.NewStepId && getThisForShow.NewStepId == clientStepId && clientStepId == 0)
                {
                    NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, (Packet p) =>
                    {
                        Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as Guide_Prompt_Finish_Res).errorCode.ToString() + "  ");
                    });
                    clientStepId = 1;
                }
                else if (_currentStep.NewStepId == getThisForShow.NewStepId  )
                    return;

                showThisStep(getThisForShow);
            }
            return;
        }
        // hasFin is non-null here because the Guide_IterateAll path has already returned.
        if (!hasFin.CanIterateListForTrigger())
        {
            TryToShowThisStep(GuideStepFor6Flare.StepEnum.Guide_IterateAll);
            return;
        }
        // The cursor is cast to the enum for the comparison. On a match, pStep+1 is reported, the
        // current step shown, and the cursor advanced.
        if (pStep == (GuideStepFor6Flare.StepEnum)clientStepId)
        {
            NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, (Packet p) =>
            {
                Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as Guide_Prompt_Finish_Res).errorCode.ToString() + "  ");
            });
            showThisStep(_currentStep);
            //增长
            clientStepId++;
        }
        else if ( pStep > (GuideStepFor6Flare.StepEnum)clientStepId)
        {
            // A step ahead of the current one shows only if it allows forcing. The server gets
            // pStep+1, and clientStepId jumps past pStep.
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
            TryToShowThisStep(GuideStepFor6Flare.StepEnum.Guide_IterateAll);
        }
        else if (pStep < (GuideStepFor6Flare.StepEnum)clientStepId)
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
        // The list counts as ended when the cursor reaches the last index, not the count.
        if (_mListForDone.Count -1== clientStepId)
            return true;
        else
            return false;
    }
    public void CheckIsEnd()
    {
        IsEnd = IsTheEnd();
    }

    bool IsGUIBattleShow()
    {
        GUIBattle g = GUIManager.Instance.GetWindow<GUIBattle>();
        // Without a battle window, or outside PVE, the guide cannot show.
        if (g == null)
            return false;
        //战斗显示期间
        if (BattleData.Instance.battleType != BattleData.EBattleType.PVE)
            return false;
        return g.isShow;
    }

    bool Is6Scence()
    {
        // A selected battle and a selected copy are both needed before the id pairs are compared.
        if (CopyData.Instance.selectBattleData == null)
            return false;
        if (CopyData.Instance.selectCopyData == null)
            return false;

        // Only these three battleID/copyID pairs pass.
        if (CopyData.Instance.selectBattleData.battleID == 130101001 && CopyData.Instance.selectCopyData.copyID == 131101006)
            return true;
        if (CopyData.Instance.selectBattleData.battleID == 130201001 && CopyData.Instance.selectCopyData.copyID == 131201006)
            return true;
        if (CopyData.Instance.selectBattleData.battleID == 130301001 && CopyData.Instance.selectCopyData.copyID == 131301006)
            return true;
        return false;
    }
    bool IsClientIdShowFlare()
    {
        return clientStepId == 0 ? true : false;
    }
    bool IsClientIdShowFlareTarget()
    {
        // Gate for the second step: true only when the cursor is 1.
        return clientStepId == 1 ? true : false;
    }
    bool IsSetMeTaskTop()
    {
        return true;
    }
}
