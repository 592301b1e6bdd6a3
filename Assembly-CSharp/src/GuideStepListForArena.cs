/*
 * Drives a four-step arena tutorial: the main screen, the challenge window before and after its
 * arena tab is toggled, then the arena window. Init builds the steps, each with UI conditions for
 * showing it and a first-show callback that reports its 1-based number. TryToShowThisStep is the
 * entry point; it compares the requested step against the clientStepId cursor, reports progress
 * through Guide_Prompt_Finish_Req and moves the cursor. TryEndThisGuideList removes the list from
 * the guide task controller once the cursor equals the number of steps.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using rennotia;

/// <summary>
/// 新手引导关于竞技界面的列表File
/// </summary>
public class GuideStepListForArena : BaseGuideStepListContr<GuideNewBaseItem>
{
    /// <summary>
    /// Refreshed on each TryToShowThisStep call to the step at the clientStepId cursor; it is the
    /// starting point for the reverse trigger search.
    /// </summary>
    private GuideStepForArena _currentStep;
    private GameObject HelpDianJi;
	/// <summary>
	/// Identifies this guide in every SendTalkingData and Guide_Prompt_Finish_Req call made here.
	/// </summary>
	public int TypeId = 2;
	/// <summary>
	/// Progress cursor into _mListForDone; -1 blocks both showing and ending, and a value equal to
	/// the list count means finished.
	/// </summary>
	public int clientStepId;

    public GuideStepListForArena()
    {
    }

    public void Init()
    {
        // The first step sets no step enum or NewStepId; it needs only the main window and an
        // unlocked arena.
        GuideStepForArena step0 = new GuideStepForArena();
        step0.TryCheckTargetGuiWinShow = true;
		step0.BgArrowState = Bg_Arrow_State.Bg;
        step0.talk = LocalConfigManager.Instance.GetGuideWordById(20000009);
        step0.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D
        {
            ableShowInNGUI = true,
        };
        step0.descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou
        {
            dircJian = GuiGuide.directionJianTou.upRight,
            dircNPC = GuiGuide.directionNPC.right
        };
        // Conditions that gate showing this step, each an unlock or window check defined at the
        // end of the class.
        step0.listForCanShow = new List<GuideStepAsset>
        {
            new GuideStepAsset
            {
                CanExecuterThisStep = IsShowGuiMainForStepAsset
            },
            new GuideStepAsset
            {
                CanExecuterThisStep = IsRoleDegreeAbove18ForStepAsset
            }
        };
        // Every step sends its own number twice on first show, once with true and once with false.
        step0.OnCallBackAtFirst += (GameObject go) =>
        {
            SendTalkingData(TypeId,1,true);
            SendTalkingData(TypeId,1,false);
        };
        this.Add(step0);

        step0 = new GuideStepForArena();
        step0.step = GuideStepForArena.StepEnum.GuideArena_OptionBtn;
        step0.NewStepId = 1;
        step0.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D
        {
            ableShowInNGUI = true,
        };
        step0.descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou
        {
            dircJian = GuiGuide.directionJianTou.right,
            dircNPC = GuiGuide.directionNPC.right
        };
        // This step requires the arena tab not toggled, and the next step requires it toggled, so
        // in the challenge window at most one of the two qualifies.
        step0.listForCanShow = new List<GuideStepAsset>
        {
            new GuideStepAsset
            {
                CanExecuterThisStep = IsShowGuiMainForStepAsset
            },
            new GuideStepAsset
            {
                CanExecuterThisStep = IsRoleDegreeAbove18ForStepAsset
            },
            new GuideStepAsset
            {
                CanExecuterThisStep = IsShowGuiChallenge
            },
            new GuideStepAsset
            {
                CanExecuterThisStep = IsNotToggleArenaInGuiChallenge
            }
        };
        step0.OnCallBackAtFirst += (GameObject go) =>
        {
            SendTalkingData(TypeId,2,true);
            SendTalkingData(TypeId,2,false);
        };
        this.Add(step0);

        step0 = new GuideStepForArena();
        step0.step = GuideStepForArena.StepEnum.GuideArena_GotoBtn;
        step0.NewStepId = 2;
		step0.BgArrowState = Bg_Arrow_State.Bg;
		step0.talk = LocalConfigManager.Instance.GetGuideWordById(20000010);
        step0.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D
        {
            ableShowInNGUI = true,
        };
        step0.descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou
        {
            dircJian = GuiGuide.directionJianTou.leftUp,
        };
        step0.listForCanShow = new List<GuideStepAsset>
        {
            new GuideStepAsset
            {
                CanExecuterThisStep = IsShowGuiMainForStepAsset
            },
            new GuideStepAsset
            {
                CanExecuterThisStep = IsRoleDegreeAbove18ForStepAsset
            },
            new GuideStepAsset
            {
                CanExecuterThisStep = IsShowGuiChallenge
            },
            new GuideStepAsset
            {
                CanExecuterThisStep = IsToggleArenaInGuiChallenge
            }
        };
        step0.OnCallBackAtFirst += (GameObject go) =>
        {
            SendTalkingData(TypeId,3,true);
            SendTalkingData(TypeId,3,false);
        };
        this.Add(step0);
		// The last step allows background clicks and needs only an unlocked arena and a visible
		// arena window.
		step0 = new GuideStepForArena();
		step0.step = GuideStepForArena.StepEnum.GuideArena_ItemSelect;
		step0.NewStepId = 3;
        step0.ableBgClick = true;
		step0.talk = LocalConfigManager.Instance.GetGuideWordById(20000011);
        step0.BgArrowState = Bg_Arrow_State.Constant_Bg;
		step0.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D
		{
			ableShowInNGUI = true,
		};
        step0.listForCanShow = new List<GuideStepAsset>
        {
            new GuideStepAsset
            {
                CanExecuterThisStep = IsRoleDegreeAbove18ForStepAsset
            },
            new GuideStepAsset
            {
                CanExecuterThisStep = IsShowGuiArena
            }
        };
        // Clicking hides the guide and tries to end the list; with the cursor at the step count
        // the list removes itself.
        step0.OnClickCallBack = (GameObject go) =>
        {
            GuiGuide.Instance.Hide();
            TryEndThisGuideList();
        };
        step0.OnCallBackAtFirst += (GameObject go) =>
        {
            SendTalkingData(TypeId,4,true);
            SendTalkingData(TypeId,4,false);
        };
		this.Add(step0);
        // Called after all four steps are added.
        base.Init();
    }

	public void TryEndThisGuideList()
	{
		// An already ended list that is not showing is left alone.
		if (IsEnd && !Showing)
		{
			return;
		}
		if (_mListForDone.Count == 0)
		{
			return;
		}
		
		// A negative cursor means no progress has been set, so ending is skipped.
		if (clientStepId < 0)
		{
			return;
		}
		
		// For example, after the last step the cursor is 4 and the list holds 4 steps; the guide
		// fades, this list leaves the task controller, the next task is iterated and IsEnd is set.
		if (IsTheEnd())
		{
			GuiGuide.Instance.hideByAlpha();
			GuideManager2.instance.taskListContr.RemoveMe(this);
			GuideManager2.instance.taskListContr.IteriateTask();
			IsEnd = true;
			return;
		}
	}

    public void TryToShowThisStep(GuideStepForArena.StepEnum pStep)
    {
        if (IsEnd)
        {
            return;
        }

        // Without a valid cursor there is no current step to start from, so nothing is shown.
        if (clientStepId == -1 || clientStepId >= _mListForDone.Count)
        {
            return;
        }

        _currentStep = _mListForDone[clientStepId] as GuideStepForArena;

        GuideStepForArena step = null;
        // With Guide_IterateAll no specific step is requested, so step stays null and the
        // cursor-based search below is used.
        if (pStep != GuideStepForArena.StepEnum.Guide_IterateAll)
        {
            step = _mListForDone[((int)pStep)] as GuideStepForArena;
        }

        GuideNewBaseItem nextStep;
        if (step != null)
        {
            // When the base helper yields another step, the cursor jumps to that step's NewStepId
            // and the method recurses on it.
            if (TryIterateReverseForCanSkipAndNextTrigger(step, out nextStep))
            {
                clientStepId = nextStep.NewStepId;
                TryToShowThisStep((nextStep as GuideStepForArena).step);
                return;
            }
        }

        if (pStep == GuideStepForArena.StepEnum.Guide_IterateAll)
        {
            GuideNewBaseItem thisStep;
            if (TryIterateForReverseForCanTrigger(_currentStep, out thisStep))
            {
                // At cursor 0, if the step found is the current one, step 1 is reported done and
                // the cursor moves to 1 before showing it.
                if ((_currentStep.NewStepId == thisStep.NewStepId) && (thisStep.NewStepId == clientStepId) && (clientStepId == 0))
                {
                    NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, (Packet p) => { Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as Guide_Prompt_Finish_Res).errorCode.ToString() + "  "); });
                    clientStepId = 1;
                }
                else if (_currentStep.NewStepId == thisStep.NewStepId)
                {
                    return;
                }
                showThisStep(thisStep);
            }
            return;
        }

        // A requested step that cannot trigger falls back to a cursor-based search.
        if (!step.CanIterateListForTrigger())
        {
            TryToShowThisStep(GuideStepForArena.StepEnum.Guide_IterateAll);
            return;
        }

        // Requested step equals the cursor: with cursor 2, the server gets 3, the current step is
        // shown and the cursor becomes 3.
        if (((int)pStep) == clientStepId)
        {
            NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, (Packet p) => { Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as Guide_Prompt_Finish_Res).errorCode.ToString() + "  "); });
            showThisStep(_currentStep);
            clientStepId++;
        }
        else if (pStep > ((GuideStepForArena.StepEnum)clientStepId))
        {
            // Only steps marked canForceShow may jump ahead; for example, requesting step 3 from
            // cursor 1 reports 4 and sets the cursor to 4.
            if (step.canForceShow)
            {
                NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, (int)pStep + 1, (Packet p) => { Debug.Log("fkhdlk"); });
                clientStepId = (int)pStep + 1;
                showThisStep(step);
            }
            else
            {
                TryToShowThisStep(GuideStepForArena.StepEnum.Guide_IterateAll);
            }
        }
        else if (pStep < ((GuideStepForArena.StepEnum)clientStepId))
        {
            // A step behind the cursor re-shows whatever can trigger from the current step, and
            // the cursor does not change.
            if (TryIterateForReverseForCanTrigger(_currentStep, out nextStep))
            {
                showThisStep(nextStep);
            }
        }
    }

    public bool IsTheEnd()
    {
        // Equality only; a cursor past the count does not count as the end.
        if (_mListForDone.Count == clientStepId)
        {
            return true;
        }
        return false;
    }

    public void CheckIsEnd()
    {
        // Overwrites IsEnd either way, so it can also clear a previous end.
        IsEnd = IsTheEnd();
    }

    bool IsShowGuiMainForStepAsset()
    {
        GUIMain win = GUIManager.Instance.GetWindow<GUIMain>();
        if (win == null)
        {
            return false;
        }

        return win.isShow;
    }

    bool IsShowGuiChallenge()
    {
        GUIChallenge win = GUIManager.Instance.GetWindow<GUIChallenge>();
        if (win == null)
        {
            return false;
        }
        return win.isShow;
    }

    bool IsShowGuiArena()
    {
        GUIArena win = GUIManager.Instance.GetWindow<GUIArena>();
        if (win == null)
        {
            return false;
        }

        return win.isShow;
    }

    bool IsRoleDegreeAbove18ForStepAsset()
    {
        int posId = 0;
        // The unlock result gates the step; the position id output is discarded.
        bool isUnlock = PlayerData.Instance.IsUnlockedArena(out posId);
        return isUnlock;
    }

    public bool IsSetMeTaskTop()
    {
        // Unconditionally true.
        return true;
    }

    public bool IsToggleArenaInGuiChallenge()
    {
        GUIChallenge win = GUIManager.Instance.GetWindow<GUIChallenge>();
        // A missing or hidden challenge window yields false here and in
        // IsNotToggleArenaInGuiChallenge, so neither challenge-window step qualifies then.
        if (win == null || !win.isShow)
        {
            return false;
        }

        return win.IsToggleArena();
    }

    public bool IsNotToggleArenaInGuiChallenge()
    {
        GUIChallenge win = GUIManager.Instance.GetWindow<GUIChallenge>();
        if (win == null || !win.isShow)
        {
            return false;
        }

        return !win.IsToggleArena();
    }
}
