/*
 * Drives a five-step guide around landmine events in three specific copy battles. Init builds the
 * steps, each gated by CanExecuterThisStep predicates that read private flags. Observer callbacks,
 * registered through the IsEnd setter, flip those flags as battle and formation events arrive and
 * then call TryToShowThisStep with the step they relate to. TryToShowThisStep compares the
 * requested step with clientStepId, reports steps to the server with 1-based ids, shows a step and
 * advances clientStepId. Once clientStepId reaches the step count, an assault event lets
 * TryEndThisGuideList hide the guide, drop this list from the task controller and mark it ended.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using rennotia;

public class GuideStepListForBuLei : BaseGuideStepListContr<GuideNewBaseItem>
{
    /// <summary>
    /// Guide type id passed to every finish request and analytics call that uses TypeId.
    /// EmbattleStartTrig uses the literal 11 instead, so the two match only while this stays 11.
    /// </summary>
    public int TypeId = 11;

    /// <summary>
    /// Step at clientStepId, refreshed on each TryToShowThisStep call that passes its guards.
    /// </summary>
    private GuideStepForBuLei _currentStep = null;

    /// <summary>
    /// Help marker created when step 1's first callback runs; ConsumeAction and TriggerAutoForma
    /// destroy it through GuiGuide.
    /// </summary>
    private GameObject HelpDianJi;
    /// <summary>
    /// Index in _mListForDone of the next step to report; its server id is clientStepId + 1. -1
    /// stops all showing, and a value equal to the step count means every step has been reported.
    /// </summary>
    public int clientStepId = 0;
    /// <summary>
    /// Backing value for IsEnd, which ableGuide can override.
    /// </summary>
    private bool _isEnd = false;

    /// <summary>
    /// The flags below are set by observer callbacks and read by the step predicates built in Init.
    /// </summary>
    private bool _isFromCopyStatus = false;
    private bool _isGUIBattleFormShow = false;
    private bool isShowAutoDesign = false;
    private bool IsHaveAutoDesign = false;
    private bool _isGUIBattleShow = false;
    private bool _isLandMineTrigOk = false;
    private bool _isCanbeAssult = false;
    private bool _isAutoFormaTrig = false;
    private bool _isLandMineTargTrigOk = false;

    /// <summary>
    /// Steps are added in order so that each StepEnum value passed to TryToShowThisStep matches the
    /// position of its step in _mListForDone; NewStepId repeats that position for steps 1 to 4.
    /// Every step requires the copy-status flag and one of the three listed copies, plus flags of
    /// its own. base.Init runs only after all five steps are added.
    /// </summary>
    public void Init()
    {
        GuideStepForBuLei step = new GuideStepForBuLei();
        step.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D() { ableShowInNGUI = true };
        step.talk = LocalConfigManager.Instance.GetWordByID(41102014);
        step.BgArrowState = Bg_Arrow_State.Bg;
        step.listForCanShow = new List<GuideStepAsset>()
            {
                new GuideStepAsset()
                {
                     CanExecuterThisStep = IsFromCopyStatusFunc,
                },
                 new GuideStepAsset()
                {
                     CanExecuterThisStep = IsCurrentCopyThd,
                },
                 new GuideStepAsset()
                {
                     CanExecuterThisStep = IsGUIBattleFormShowFunc,
                },
            };

        // Each step reports a number to analytics twice, once with true and once with false, in
        // its OnCallBackAtFirst callback.
        step.OnCallBackAtFirst = delegate(GameObject go)
        {
            SendTalkingData(TypeId, 1, true);
            SendTalkingData(TypeId, 1, false);
        };
        Add(step);

        step = new GuideStepForBuLei();
        step.step = GuideStepForBuLei.StepEnum.ShowBuLeiTarget;
        step.NewStepId = 1;
        step.IsShowShouJianTou = true;
        step.tryShowCentre = true;
        step.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D()
        {
            ableShowInWorld = true
        };
        step.listForCanShow = new List<GuideStepAsset>()
            {
                new GuideStepAsset()
                {
                     CanExecuterThisStep = IsFromCopyStatusFunc,
                },
                new GuideStepAsset()
                {
                     CanExecuterThisStep = IsCurrentCopyThd,
                },
                 new GuideStepAsset()
                {
                     CanExecuterThisStep = IsGUIBattleFormShowFunc,
                },

                 new GuideStepAsset()
                {
                     CanExecuterThisStep = IsBuLeiTrigOkOnceFunc,
                },
            };
        step.OnCallBackAtFirst = delegate(GameObject go)
        {
            HelpDianJi = GuiGuide.Instance.InstantiateHelpDianji();
            // The marker goes to the crowded-units position from BattleHelpUtil, then shifts by
            // (-4.6, 0, -3.2) along its own local axes, since Translate defaults to Space.Self.
            HelpDianJi.transform.position = BattleHelpUtil.GetCrowdedUnitsPosition(true);
            HelpDianJi.transform.Translate(-4.6f, 0f, -3.2f);

            // An empty object at the marker's position becomes the 3D anchor for this step's
            // description.
            GameObject go3D = new GameObject();
            go3D.transform.position = HelpDianJi.transform.position;
            // The step is found by NewStepId instead of using step, because the lambda captures
            // the variable step, which later holds the last step added rather than this one.
            GuideStepForBuLei tempStep = _mListForDone.Find(x => { return x.NewStepId == 1; }) as GuideStepForBuLei;
            tempStep.descFor3D.obj3D = go3D;
            SendTalkingData(TypeId, 2, true);
            SendTalkingData(TypeId, 2, false);
        };

        Add(step);

        step = new GuideStepForBuLei();
        step.step = GuideStepForBuLei.StepEnum.ShowClickAutoDesign;
        step.NewStepId = 2;
        step.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D() { ableShowInNGUI = true };
        step.listForCanShow = new List<GuideStepAsset>()
            {
                new GuideStepAsset()
                {
                     CanExecuterThisStep = IsFromCopyStatusFunc,
                },
                 new GuideStepAsset()
                {
                     CanExecuterThisStep = IsCurrentCopyThd,
                },
                new GuideStepAsset()
                {
                     CanExecuterThisStep = IsGUIBattleFormShowFunc,
                },
                 new GuideStepAsset()
                {
                     CanExecuterThisStep = IsAutoDesignShowFunc,
                },
             };

        step.OnCallBackAtFirst = delegate(GameObject go)
        {
            SendTalkingData(TypeId, 3, true);
            SendTalkingData(TypeId, 3, false);
        };

        Add(step);

        step = new GuideStepForBuLei();
        step.step = GuideStepForBuLei.StepEnum.ShowClickStartFight;
        // This flag lets the step be shown ahead of clientStepId; see the subStep > 0 branch of
        // TryToShowThisStep.
        step.canForceShow = true;
        step.NewStepId = 3;
        step.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D() { ableShowInNGUI = true };
        step.listForCanShow = new List<GuideStepAsset>()
            {
                new GuideStepAsset()
                {
                     CanExecuterThisStep = IsFromCopyStatusFunc,
                },
                 new GuideStepAsset()
                {
                     CanExecuterThisStep = IsCurrentCopyThd,
                },
                new GuideStepAsset()
                {
                     CanExecuterThisStep = IsGUIBattleFormShowFunc,
                },
                 new GuideStepAsset()
                {
                     CanExecuterThisStep = IsAutoDesignShowFunc,
                },
                  new GuideStepAsset()
                {
                     CanExecuterThisStep = IsHaveAutoDesignFunc,
                },
             };

        step.OnCallBackAtFirst = delegate(GameObject go)
        {
            SendTalkingData(TypeId, 4, true);
            SendTalkingData(TypeId, 4, false);
        };

        Add(step);

        step = new GuideStepForBuLei();
        // Last step: unlike the others it needs the battle GUI instead of the formation form, and
        // waits for a landmine tactic use recorded by ConsumeAction.
        step.step = GuideStepForBuLei.StepEnum.ShowBuLeiAssault;
        step.NewStepId = 4;
        step.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D() { ableShowInNGUI = true };
        step.talk = LocalConfigManager.Instance.GetWordByID(41102015);
        step.BgArrowState = Bg_Arrow_State.Bg;
        step.listForCanShow = new List<GuideStepAsset>()
            {
                new GuideStepAsset()
                {
                     CanExecuterThisStep = IsFromCopyStatusFunc,
                },
                 new GuideStepAsset()
                {
                     CanExecuterThisStep = IsCurrentCopyThd,
                },
                new GuideStepAsset()
                {
                     CanExecuterThisStep = IsGUIBattleShowFunc,
                },
                   new GuideStepAsset()
                {
                     CanExecuterThisStep = IsBuLeiTargTrigOkOnceFunc,
                },
             };

        step.OnCallBackAtFirst = delegate(GameObject go)
        {
            SendTalkingData(TypeId, 1, true);
            SendTalkingData(TypeId, 1, false);
        };
        Add(step);

        base.Init();
    }

    /// <summary>
    /// Reports every step from clientStepId to the end as finished, to the server and to analytics,
    /// with 1-based ids: with clientStepId 2 and five steps, ids 3, 4 and 5 are sent. clientStepId
    /// is not moved, so IsTheEnd does not become true here.
    /// </summary>
    public void FinishTalkingData()
    {
        // Ended and not showing returns; an ended list that is still showing goes on.
        if (IsEnd && !Showing)
        {
            return;
        }
        if (_mListForDone.Count == 0)
        {
            return;
        }
        // A negative clientStepId marks the list inactive.
        if (clientStepId < 0)
        {
            return;
        }

        for (int i = clientStepId; i < _mListForDone.Count; i++)
        {
            NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, i + 1, delegate(Packet p)
            {
            });

            SendTalkingData(TypeId, i + 1, true);
            SendTalkingData(TypeId, i + 1, false);
        }
    }

    /// <summary>
    /// Ends the list only when IsTheEnd holds; otherwise it does nothing.
    /// </summary>
    public void TryEndThisGuideList()
    {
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

            // AssaultTrig is removed here because UnRegisterAll does not cover it, so setting
            // IsEnd below would leave it registered.
            GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.AssaultTrig,
                TriggerAssult);
            // This list is removed from the task controller first, then the controller iterates
            // its tasks.
            GuideManager2.instance.taskListContr.RemoveMe(this);
            GuideManager2.instance.taskListContr.IteriateTask();
            // Setting IsEnd true also calls UnRegisterAll.
            IsEnd = true;
            return;
        }
    }

    /// <summary>
    /// Chooses which step to show for an event asking for pStep, and reports progress as
    /// clientStepId advances. Guide_IterateAll names no step: TryIterateForReverseForCanTrigger is
    /// asked for a step, starting from the current one.
    /// </summary>
    public void TryToShowThisStep(GuideStepForBuLei.StepEnum pStep)
    {
        if (IsEnd)
        {
            return;
        }
        // An out-of-range clientStepId also covers the finished case, where it equals the step
        // count.
        if (clientStepId == -1 || clientStepId >= _mListForDone.Count)
        {
            return;
        }
        _currentStep = _mListForDone[clientStepId] as GuideStepForBuLei;

        GuideStepForBuLei tempT = null;
        if (pStep != GuideStepForBuLei.StepEnum.Guide_IterateAll)
        {
            // The enum value is used directly as an index into _mListForDone.
            tempT = _mListForDone[(int)pStep] as GuideStepForBuLei;
        }

        GuideNewBaseItem tempTT = null;
        // If TryIterateReverseForCanSkipAndNextTrigger returns a step for the requested one,
        // clientStepId jumps to that step's NewStepId and the call restarts with that step's enum.
        if (tempT != null && TryIterateReverseForCanSkipAndNextTrigger(tempT, out tempTT))
        {
            clientStepId = ((GuideNewBaseItem)tempTT).NewStepId;
            TryToShowThisStep((tempTT as GuideStepForBuLei).step);
            return;
        }

        if (pStep == GuideStepForBuLei.StepEnum.Guide_IterateAll)
        {
            GuideNewBaseItem tempResult;
            if (TryIterateForReverseForCanTrigger(_currentStep, out tempResult))
            {
                // At the very start, with the current step, the found step and clientStepId all at
                // 0, step id 1 is reported and clientStepId moves to 1 before step 0 is shown,
                // matching the subStep == 0 path.
                if (_currentStep.NewStepId == tempResult.NewStepId && tempResult.NewStepId == clientStepId && clientStepId == 0)
                {
                    NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, delegate(Packet p)
                    {
                        Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as Guide_Prompt_Finish_Res).errorCode + "  ");
                    });
                    clientStepId = 1;
                }
                else if (_currentStep.NewStepId == tempResult.NewStepId)
                {
                    // The found step is the current one, so nothing new is shown.
                    return;
                }
                showThisStep(tempResult);
            }
            return;
        }

        // A requested step whose trigger list cannot be iterated falls back to the general search.
        if (!tempT.CanIterateListForTrigger())
        {
            TryToShowThisStep(GuideStepForBuLei.StepEnum.Guide_IterateAll);
            return;
        }

        // subStep is the distance from the next expected step to the requested one. With
        // clientStepId 1 and ShowClickStartFight (index 3), subStep is 2; that step can
        // force-show, so id 4 is reported and clientStepId becomes 4. At 0, the expected step is
        // reported and shown, and clientStepId advances by one.
        int subStep = ((int)pStep) - clientStepId;
        Debug.Log(clientStepId + "======" + subStep);

        if (subStep == 0)
        {
            NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, delegate(Packet p)
            {
                Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as Guide_Prompt_Finish_Res).errorCode + "  ");
            });

            Debug.Log("======" + 1);
            // Here pStep equals clientStepId, so the current step is shown before clientStepId
            // advances.
            showThisStep(_currentStep);
            clientStepId++;
        }
        else if (subStep > 0)
        {
            Debug.Log("======" + 2);
            if (tempT.canForceShow)
            {
                NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, (int)pStep + 1, delegate (Packet p)
                {
                    Debug.Log("fkhdlk");
                });
                clientStepId = (int)pStep + 1;
                showThisStep(tempT);
            }
            else
            {
                TryToShowThisStep(GuideStepForBuLei.StepEnum.Guide_IterateAll);
            }
        }
        else if (subStep < 0)
        {
            // The requested step was already passed: whatever the search from the current step
            // finds is shown, without reporting anything or moving clientStepId.
            Debug.Log("======" + 3);
            GuideNewBaseItem tempResult;
            if (TryIterateForReverseForCanTrigger(_currentStep, out tempResult))
            {
                showThisStep(tempResult);
            }
        }
    }

    /// <summary>
    /// True only when clientStepId equals the step count exactly, which TryToShowThisStep reaches
    /// by advancing past the last index.
    /// </summary>
    public bool IsTheEnd()
    {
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
    /// While GuideManager.Instance.ableGuide is true the list reads as ended, whatever _isEnd
    /// holds. Setting the property also switches event handlers: true unregisters them and false
    /// registers them.
    /// </summary>
    public override bool IsEnd
    {
        get
        {
            if (GuideManager.Instance.ableGuide)
            {
                return true;
            }
            return _isEnd;
        }

        set
        {
            _isEnd = value;
            if (_isEnd)
            {
                UnRegisterAll();
            }
            else
            {
                initRegister();
            }
        }
    }

    private bool IsFromCopyStatusFunc()
    {
        return _isFromCopyStatus;
    }

    private bool IsGUIBattleFormShowFunc()
    {
        return _isGUIBattleFormShow;
    }

    private bool IsAutoDesignShowFunc()
    {
        return isShowAutoDesign;
    }

    private bool IsHaveAutoDesignFunc()
    {
        return IsHaveAutoDesign;
    }

    private bool IsGUIBattleShowFunc()
    {
        return _isGUIBattleShow;
    }

    private bool IsBuLeiTrigOkOnceFunc()
    {
        return _isLandMineTrigOk;
    }

    private bool IsBuLeiTargTrigOkOnceFunc()
    {
        return _isLandMineTargTrigOk;
    }

    /// <summary>
    /// True only for three fixed battle and copy id pairs; every step lists this predicate among
    /// its conditions.
    /// </summary>
    private bool IsCurrentCopyThd()
    {
        if (CopyData.Instance.selectBattleData.battleID == 130101001
            && CopyData.Instance.selectCopyData.copyID == 131101003)
        {
            return true;
        }

        if (CopyData.Instance.selectBattleData.battleID == 130201001
            && CopyData.Instance.selectCopyData.copyID == 131201003)
        {
            return true;
        }

        if (CopyData.Instance.selectBattleData.battleID == 130301001
            && CopyData.Instance.selectCopyData.copyID == 131301003)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Becomes true on the first CrossMineField event; nothing in this class sets it back to false.
    /// </summary>
    public bool IsCanbeAssult()
    {
        return _isCanbeAssult;
    }

    /// <summary>
    /// Called from the IsEnd setter when the list is set to not ended. It pairs with UnRegisterAll,
    /// except that AssaultTrig is removed in TryEndThisGuideList.
    /// </summary>
    private void initRegister()
    {
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.StatusEnd,
            EndStatus);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.CopyStatusResume,
            ResumeCopyStatus);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.GUIBattleFormaShow,
            ShowGUIBattleForm);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.LandMineTrigFinish,
            LandMineTrigFinish);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.EmbattleStartTrig,
            EmbattleStartTrig);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.GUIBattleFormaEnd,
           HideGUIBattleForm);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.GUIBattleShow,
           ShowGUIBattle);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.GUIBattleEnd,
           HideGUIBattle);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.LandMineTrig,
           TriggerLandMine);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.CrossMineField,
           CrossMineField);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.CrossMineField,
           CrossMineField);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.CrossMineField,
           CrossMineField);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.AssaultTrig,
           TriggerAssult);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.CopyAutoFormtrig,
            TriggerAutoForma);
        // Action-power changes come from the general ObserverManager, not the guide one;
        // ConsumeAction uses them to detect a landmine tactic being spent.
        ObserverManager.Instance.Register(ObserverManager.EType.BattleActionPowerChange,
            ConsumeAction);

    }

    private void UnRegisterAll()
    {
        GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.StatusEnd,
            EndStatus);
        GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.CopyStatusResume,
            ResumeCopyStatus);
        GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.GUIBattleFormaShow,
            ShowGUIBattleForm);
        GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.LandMineTrigFinish,
            LandMineTrigFinish);
        GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.GUIBattleFormaEnd,
           HideGUIBattleForm);
        GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.GUIBattleShow,
           ShowGUIBattle);
        GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.GUIBattleEnd,
           HideGUIBattle);
        GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.LandMineTrig,
           TriggerLandMine);
        GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.CrossMineField,
          CrossMineField);
        GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.CopyAutoFormtrig,
            TriggerAutoForma);
        GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.EmbattleStartTrig,
            EmbattleStartTrig);

        ObserverManager.Instance.UnRegister(ObserverManager.EType.BattleActionPowerChange,
            ConsumeAction);
    }

    /// <summary>
    /// Every step needs the copy-status flag, which these two events turn off and on.
    /// </summary>
    private void EndStatus(params object[] objs)
    {
        _isFromCopyStatus = false;
    }

    private void ResumeCopyStatus(params object[] objs)
    {
        _isFromCopyStatus = true;
    }

    /// <summary>
    /// Opening the formation form sets the flag that steps 0 to 3 need, then asks for
    /// ShowBuLeiAction.
    /// </summary>
    private void ShowGUIBattleForm(params object[] objs)
    {
        _isGUIBattleFormShow = true;

        TryToShowThisStep(GuideStepForBuLei.StepEnum.ShowBuLeiAction);
    }

    /// <summary>
    /// Acts only in the listed copies. data[0] true asks for the start-fight step, which may
    /// force-show ahead of clientStepId. False reports step ids 1 to 4 as finished with the literal
    /// type id 11, without moving clientStepId or sending analytics.
    /// </summary>
    private void EmbattleStartTrig(params object[] data)
    {
        if (!IsCurrentCopyThd())
        {
            return;
        }
        if (data != null && data.Length > 0)
        {
            bool trigOk = (bool)data[0];
            if (trigOk)
            {
                TryToShowThisStep(GuideStepForBuLei.StepEnum.ShowClickStartFight);
            }
            else
            {
                NetSender.Instance.Guide_Prompt_Finish_Req(11, 1, delegate(Packet p)
                {

                });
                NetSender.Instance.Guide_Prompt_Finish_Req(11, 2, delegate(Packet p)
                {

                });
                NetSender.Instance.Guide_Prompt_Finish_Req(11, 3, delegate(Packet p)
                {

                });
                NetSender.Instance.Guide_Prompt_Finish_Req(11, 4, delegate(Packet p)
                {

                });
            }
        }
    }

    /// <summary>
    /// objs[0] true sets the flag for step 2 and asks for it; false sets the extra flag step 3
    /// needs. Step 3 needs both flags, so it becomes eligible only after one true and one false
    /// event while the form stays open.
    /// </summary>
    private void LandMineTrigFinish(params object[] objs)
    {
        if (objs != null && objs.Length > 0)
        {
            bool skipAutoFormation = (bool)objs[0];
            if (skipAutoFormation)
            {
                isShowAutoDesign = skipAutoFormation;
                TryToShowThisStep(GuideStepForBuLei.StepEnum.ShowClickAutoDesign);
            }
            else
            {
                IsHaveAutoDesign = true;
            }
        }
    }

    /// <summary>
    /// Closing the form clears every flag gathered while it was open, so steps 0 to 3 need fresh
    /// events the next time it opens.
    /// </summary>
    private void HideGUIBattleForm(params object[] objs)
    {
        _isGUIBattleFormShow = false;
        isShowAutoDesign = false;
        IsHaveAutoDesign = false;
        _isLandMineTrigOk = false;
    }

    private void ShowGUIBattle(params object[] objs)
    {
        _isGUIBattleShow = true;
    }

    private void HideGUIBattle(params object[] objs)
    {
        _isGUIBattleShow = false;
    }

    /// <summary>
    /// While ableGuide is set, the event only clears the flag. Otherwise objs[0] sets the flag step
    /// 1 needs, and true also asks for step 1.
    /// </summary>
    private void TriggerLandMine(params object[] objs)
    {
        if (objs == null || objs.Length == 0)
        {
            return;
        }
        if (GuideManager.Instance.ableGuide)
        {
            _isLandMineTrigOk = false;
            return;
        }
        bool trigResult = (bool)objs[0];
        if (trigResult)
        {
            _isLandMineTrigOk = true;
            TryToShowThisStep(GuideStepForBuLei.StepEnum.ShowBuLeiTarget);
        }
        else
        {
            _isLandMineTrigOk = false;
        }
    }

    /// <summary>
    /// Marks assault as possible without any check and asks for step 4.
    /// </summary>
    private void CrossMineField(params object[] objs)
    {
        _isCanbeAssult = true;
        TryToShowThisStep(GuideStepForBuLei.StepEnum.ShowBuLeiAssault);
    }

    /// <summary>
    /// An assault ends the list only if every step has already been reported.
    /// </summary>
    private void TriggerAssult(params object[] objs)
    {
        TryEndThisGuideList();
    }

    /// <summary>
    /// While ableGuide is set, this clears _isLandMineTrigOk, as TriggerLandMine does. When all of
    /// step 1's conditions hold, a true event hides the guide and destroys the help marker.
    /// </summary>
    private void TriggerAutoForma(params object[] data)
    {
        if (data == null || data.Length == 0)
        {
            return;
        }
        if (GuideManager.Instance.ableGuide)
        {
            _isLandMineTrigOk = false;
            return;
        }
        bool trigResult = (bool)data[0];
        if (trigResult)
        {
            _isAutoFormaTrig = true;
            if (IsFromCopyStatusFunc() && IsCurrentCopyThd() && IsGUIBattleFormShowFunc() && IsBuLeiTrigOkOnceFunc())
            {
                GuiGuide.Instance.hideByAlpha();
                GuiGuide.Instance.DestroyHelpDianji();
            }
        }
        else
        {
            _isAutoFormaTrig = false;
        }
    }

    /// <summary>
    /// Only DicTactics payloads whose tacticsID maps to LandMine count. Each such use sets the flag
    /// step 4 waits for and destroys the marker; the guide is hidden only while step 1's conditions
    /// still hold.
    /// </summary>
    private void ConsumeAction(params object[] objs)
    {
        if (objs == null || objs.Length == 0
            || !(objs[0] is DicTactics))
        {
            return;
        }
        DicTactics data = objs[0] as DicTactics;
        TacticsData.ETacticsType tType = TacticsData.Instance.ConvertTacticsID2Type(data.tacticsID);
        if (tType != TacticsData.ETacticsType.LandMine)
        {
            return;
        }

        _isLandMineTargTrigOk = true;
        GuiGuide.Instance.DestroyHelpDianji();

        if (IsFromCopyStatusFunc() && IsCurrentCopyThd() && IsGUIBattleFormShowFunc() && IsBuLeiTrigOkOnceFunc())
        {
            GuiGuide.Instance.hideByAlpha();
        }
    }
}
