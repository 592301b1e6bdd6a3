/*
 * Builds and drives the scripted tutorial for the first battle. Init registers seven guide steps,
 * each gated by one check that clientStepId equals that step's NewStepId, with talk text taken
 * from localized word ids. Their callbacks report progress through SendTalkingData and steer
 * BattleInstructionManager and FirstBattleStatus. Callers move the sequence forward with
 * TryToShowThisStep or ForceTriggerThisStep, which compare the requested step with clientStepId,
 * show a step and advance the counter. clientStepId is the shared cursor, and the list counts as
 * finished once it equals the number of entries in _mListForDone.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GuideStepListForFirstBattle : BaseGuideStepListContr<GuideNewBaseItem>
{
    /// <summary>
    /// Guide type id passed as the first argument of every SendTalkingData call here; this class
    /// never sets it.
    /// </summary>
    public int TypeId;

    /// <summary>
    /// Step at position clientStepId, refreshed at the start of each TryToShowThisStep call before
    /// any comparison.
    /// </summary>
    private GuideStepForFirstBattle _currentStep
    {
        get;
        set;
    }

    /// <summary>
    /// Only read here: the teaching steps check it for null before shrinking it to zero scale.
    /// </summary>
    private GameObject HelpDianJi;

    /// <summary>
    /// Cursor for the next expected step. The gate predicates compare against it, and -1 makes
    /// TryToShowThisStep do nothing.
    /// </summary>
    public int clientStepId;

    bool _isEnd;

    /// <summary>
    /// Registers the seven steps in order, then calls base.Init; all show calls rely on this having
    /// run first.
    /// </summary>
    public void Init()
    {
        // Entry step, marked with beEntry and gated on cursor 0; no step enum value is set on it.
        GuideStepForFirstBattle stepForFirstBattle1 = new GuideStepForFirstBattle();
        stepForFirstBattle1.beEntry = true;
        stepForFirstBattle1.ableBgClick = true;
        stepForFirstBattle1.talk = LocalConfigManager.Instance.GetWordByID(41102001);
        stepForFirstBattle1.BgArrowState = Bg_Arrow_State.Constant_Bg;
        GuideStepForFirstBattle stepForFirstBattle2 = stepForFirstBattle1;
        List<GuideStepAsset> guideStepAssetList1 = new List<GuideStepAsset>();
        guideStepAssetList1.Add(new GuideStepAsset()
        {
            CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsClientIdForP1_TALK1)
        });
        stepForFirstBattle2.listForCanShow = guideStepAssetList1;
        // Clicking the first talk requests TALK2, which TryToShowThisStep shows only if its value
        // matches the cursor, lies ahead and can be forced, or is found by the reverse search.
        stepForFirstBattle1.OnClickCallBack = (UIEventListener.VoidDelegate) (go =>
        {
            this.TryToShowThisStep(GuideStepForFirstBattle.StepEnum.FirstBattle_TALK2);
        });
        stepForFirstBattle1.OnCallBackAtFirst = (BaseGuideStepDescForCustom.VoidDelegate) (go =>
        {
            // Every step reports twice on first show, false then true, with its 1-based position
            // as the step number.
            this.SendTalkingData(this.TypeId, 1, false);
            this.SendTalkingData(this.TypeId, 1, true);
        });
        this.Add<GuideStepForFirstBattle>(stepForFirstBattle1);
        GuideStepForFirstBattle stepForFirstBattle3 = new GuideStepForFirstBattle();
        stepForFirstBattle3.step = GuideStepForFirstBattle.StepEnum.FirstBattle_TALK2;
        stepForFirstBattle3.ableBgClick = true;
        stepForFirstBattle3.NewStepId = 1;
        stepForFirstBattle3.talk = LocalConfigManager.Instance.GetWordByID(41102002);
        stepForFirstBattle3.BgArrowState = Bg_Arrow_State.Constant_Bg;
        GuideStepForFirstBattle stepForFirstBattle4 = stepForFirstBattle3;
        List<GuideStepAsset> guideStepAssetList2 = new List<GuideStepAsset>();
        guideStepAssetList2.Add(new GuideStepAsset()
        {
            CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsClientIdForP1_TALK2)
        });
        stepForFirstBattle4.listForCanShow = guideStepAssetList2;
        // Clicking TALK2 hides the guide overlay and sets the attacker to ForceAttack and the
        // defender to Default. The next step is not requested here, so something outside this
        // callback must trigger it.
        stepForFirstBattle3.OnClickCallBack = (UIEventListener.VoidDelegate) (go =>
        {
            GuiGuide.Instance.hideByAlpha();
            BattleInstructionManager.Instance.AttackerInstructionType = EBattleInstructionType.ForceAttack;
            BattleInstructionManager.Instance.DefenderInstructionType = EBattleInstructionType.Default;
        });
        stepForFirstBattle3.OnCallBackAtFirst = (BaseGuideStepDescForCustom.VoidDelegate) (go =>
        {
            this.SendTalkingData(this.TypeId, 2, false);
            this.SendTalkingData(this.TypeId, 2, true);
        });
        this.Add<GuideStepForFirstBattle>(stepForFirstBattle3);
        GuideStepForFirstBattle stepForFirstBattle5 = new GuideStepForFirstBattle();
        stepForFirstBattle5.step = GuideStepForFirstBattle.StepEnum.FirstBattle_TEACHEHONGZHA;
        stepForFirstBattle5.ableBgClick = true;
        stepForFirstBattle5.NewStepId = 2;
        stepForFirstBattle5.talk = LocalConfigManager.Instance.GetWordByID(41102006);
        stepForFirstBattle5.BgArrowState = Bg_Arrow_State.Constant_Bg;
        GuideStepForFirstBattle stepForFirstBattle6 = stepForFirstBattle5;
        List<GuideStepAsset> guideStepAssetList3 = new List<GuideStepAsset>();
        guideStepAssetList3.Add(new GuideStepAsset()
        {
            CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsClientIdForP1_TEACHEHONGZHA)
        });
        stepForFirstBattle6.listForCanShow = guideStepAssetList3;
        stepForFirstBattle5.OnCallBackAtFirst = (BaseGuideStepDescForCustom.VoidDelegate) (go =>
        {
            // The null check keeps this callback from failing when HelpDianJi was never set.
            if ((UnityEngine.Object) this.HelpDianJi != (UnityEngine.Object) null)
                this.HelpDianJi.transform.localScale = Vector3.zero;
            this.SendTalkingData(this.TypeId, 3, false);
            this.SendTalkingData(this.TypeId, 3, true);
        });
        // Reading the bombing lesson leads straight into the HONGZHA step.
        stepForFirstBattle5.OnClickCallBack = (UIEventListener.VoidDelegate) (go => this.TryToShowThisStep(GuideStepForFirstBattle.StepEnum.FirstBattle_HONGZHA));
        this.Add<GuideStepForFirstBattle>(stepForFirstBattle5);
        GuideStepForFirstBattle stepForFirstBattle7 = new GuideStepForFirstBattle();
        stepForFirstBattle7.step = GuideStepForFirstBattle.StepEnum.FirstBattle_HONGZHA;
        stepForFirstBattle7.NewStepId = 3;
        // HONGZHA has no talk text; it is drawn as an NGUI arrow only.
        stepForFirstBattle7.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D()
        {
            ableShowInNGUI = true
        };
        stepForFirstBattle7.BgArrowState = Bg_Arrow_State.Arrow;
        GuideStepForFirstBattle stepForFirstBattle8 = stepForFirstBattle7;
        List<GuideStepAsset> guideStepAssetList4 = new List<GuideStepAsset>();
        guideStepAssetList4.Add(new GuideStepAsset()
        {
            CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsClientIdForP1_HONGZHA)
        });
        stepForFirstBattle8.listForCanShow = guideStepAssetList4;
        stepForFirstBattle7.OnCallBackAtFirst = (BaseGuideStepDescForCustom.VoidDelegate) (go =>
        {
            this.SendTalkingData(this.TypeId, 4, false);
            this.SendTalkingData(this.TypeId, 4, true);
        });
        this.Add<GuideStepForFirstBattle>(stepForFirstBattle7);
        GuideStepForFirstBattle stepForFirstBattle9 = new GuideStepForFirstBattle();
        stepForFirstBattle9.step = GuideStepForFirstBattle.StepEnum.FirstBattle_HONGZHETARGET;
        stepForFirstBattle9.IsShowShouJianTou = true;
        stepForFirstBattle9.NewStepId = 4;
        // The target step is placed in world space, with the hand arrow and centring turned on.
        stepForFirstBattle9.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D()
        {
            ableShowInWorld = true
        };
        stepForFirstBattle9.BgArrowState = Bg_Arrow_State.Arrow;
        stepForFirstBattle9.tryShowCentre = true;
        GuideStepForFirstBattle stepForFirstBattle10 = stepForFirstBattle9;
        List<GuideStepAsset> guideStepAssetList5 = new List<GuideStepAsset>();
        guideStepAssetList5.Add(new GuideStepAsset()
        {
            CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsClientIdForP1_HONGZHATARGET)
        });
        stepForFirstBattle10.listForCanShow = guideStepAssetList5;
        stepForFirstBattle9.OnCallBackAtFirst = (BaseGuideStepDescForCustom.VoidDelegate) (go =>
        {
            // Makes an empty GameObject at the position from GetCrowdedUnitsPosition(true) and
            // attaches it as the 3D anchor of the step whose NewStepId is 4, which is this same
            // step. A new object is made each time this callback runs.
            GameObject gameObject = new GameObject();
            gameObject.transform.position = BattleHelpUtil.GetCrowdedUnitsPosition(true);
            GuideStepForFirstBattle stepForFirstBattle11 = this._mListForDone.Find((Predicate<GuideNewBaseItem>) (u => u.NewStepId == 4)) as GuideStepForFirstBattle;
            stepForFirstBattle11.descFor3D.obj3D = gameObject;
            this.SendTalkingData(this.TypeId, 5, false);
            this.SendTalkingData(this.TypeId, 5, true);
        });
        this.Add<GuideStepForFirstBattle>(stepForFirstBattle9);
        GuideStepForFirstBattle stepForFirstBattle11 = new GuideStepForFirstBattle();
        stepForFirstBattle11.step = GuideStepForFirstBattle.StepEnum.FirstBattle_NukeBombTalk;
        stepForFirstBattle11.ableBgClick = true;
        stepForFirstBattle11.NewStepId = 5;
        stepForFirstBattle11.talk = LocalConfigManager.Instance.GetWordByID(41102007);
        stepForFirstBattle11.BgArrowState = Bg_Arrow_State.Constant_Bg;
        GuideStepForFirstBattle stepForFirstBattle12 = stepForFirstBattle11;
        List<GuideStepAsset> guideStepAssetList6 = new List<GuideStepAsset>();
        guideStepAssetList6.Add(new GuideStepAsset()
        {
            CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsClientIdForP1_TEACHE_Nuke)
        });
        stepForFirstBattle12.listForCanShow = guideStepAssetList6;
        stepForFirstBattle11.OnCallBackAtFirst = (BaseGuideStepDescForCustom.VoidDelegate) (go =>
        {
            if ((UnityEngine.Object) this.HelpDianJi != (UnityEngine.Object) null)
                this.HelpDianJi.transform.localScale = Vector3.zero;
            this.SendTalkingData(this.TypeId, 6, false);
            this.SendTalkingData(this.TypeId, 6, true);
        });
        // Clicking the nuke talk restores forced attack for the attacker and fires the nuke bomb
        // instruction in FirstBattleStatus.
        stepForFirstBattle11.OnClickCallBack = (UIEventListener.VoidDelegate) (go =>
        {
            BattleInstructionManager.Instance.AttackerInstructionType = EBattleInstructionType.ForceAttack;
            BattleInstructionManager.Instance.DefenderInstructionType = EBattleInstructionType.Default;
            FirstBattleStatus.Instance.TriggerNukeBombInstruc();
        });
        this.Add<GuideStepForFirstBattle>(stepForFirstBattle11);
        GuideStepForFirstBattle stepForFirstBattle13 = new GuideStepForFirstBattle();
        stepForFirstBattle13.step = GuideStepForFirstBattle.StepEnum.FirstBattle_TALK5;
        stepForFirstBattle13.ableBgClick = true;
        stepForFirstBattle13.NewStepId = 6;
        stepForFirstBattle13.talk = LocalConfigManager.Instance.GetWordByID(41102008);
        stepForFirstBattle13.BgArrowState = Bg_Arrow_State.Constant_Bg;
        GuideStepForFirstBattle stepForFirstBattle14 = stepForFirstBattle13;
        List<GuideStepAsset> guideStepAssetList7 = new List<GuideStepAsset>();
        guideStepAssetList7.Add(new GuideStepAsset()
        {
            CanExecuterThisStep = new GuideStepAsset.BoolDelegate(this.IsClientIdForP1_TALK5)
        });
        stepForFirstBattle14.listForCanShow = guideStepAssetList7;
        // The final click tries to end the list, then sends both reports for any step not yet
        // marked HasSendTalkingData, then tells FirstBattleStatus that the battle is over.
        stepForFirstBattle13.OnClickCallBack = (UIEventListener.VoidDelegate) (go =>
        {
            this.TryEndThisGuideList();
            this.iterateForSendTalkingData();
            FirstBattleStatus.Instance.FirstBattleOver();
        });
        stepForFirstBattle13.OnCallBackAtFirst = (BaseGuideStepDescForCustom.VoidDelegate) (go =>
        {
            this.SendTalkingData(this.TypeId, 7, false);
            this.SendTalkingData(this.TypeId, 7, true);
        });
        this.Add<GuideStepForFirstBattle>(stepForFirstBattle13);
        // base.Init is called only after all steps are added.
        base.Init();
    }

    /// <summary>
    /// Returns early if the list has already ended, holds no entries, or has a negative cursor.
    /// Otherwise it ends only when IsTheEnd is true, hiding the guide and setting IsEnd.
    /// </summary>
    public void TryEndThisGuideList()
    {
        if (this.IsEnd)
            return;
        if (this._mListForDone.Count == 0)
            return;
        if (this.clientStepId < 0)
            return;
        if (this.IsTheEnd())
        {
            GuiGuide.Instance.hideByAlpha();
            this.IsEnd = true;
        }
    }

    /// <summary>
    /// Resolves a requested step against the cursor. Example: with cursor 2, a request with value 2
    /// shows the current step and moves the cursor to 3. A request with value 4 whose canForceShow
    /// is set moves the cursor to 4 and shows that step. A request below the cursor uses the base
    /// reverse search instead.
    /// </summary>
    public void TryToShowThisStep(GuideStepForFirstBattle.StepEnum pStep)
    {
        if (this.IsEnd)
            return;
        if (this.clientStepId == -1 || this.clientStepId >= this._mListForDone.Count)
            return;
        this._currentStep = this._mListForDone[this.clientStepId] as GuideStepForFirstBattle;
        GuideStepForFirstBattle pCurrentItem1 = (GuideStepForFirstBattle) null;
        // Guide_IterateAll leaves pCurrentItem1 null, so the check below returns and nothing is
        // shown in this class.
        if (pStep != GuideStepForFirstBattle.StepEnum.Guide_IterateAll)
            pCurrentItem1 = this._mListForDone[(int) pStep] as GuideStepForFirstBattle;
        // A requested step whose trigger checks fail is dropped, whatever its position.
        if (pCurrentItem1 == null || !pCurrentItem1.CanIterateListForTrigger())
            return;
        GuideNewBaseItem pItem;
        if ((int) pStep == this.clientStepId)
        {
            // Marking the step keeps iterateForSendTalkingData from reporting it again at the end.
            this._currentStep.HasSendTalkingData = true;
            this.showThisStep((GuideNewBaseItem) this._currentStep);
            ++this.clientStepId;
        }
        else if ((int) pStep > this.clientStepId)
        {
            if (!pCurrentItem1.canForceShow)
                return;
            // A forced jump sets the cursor to the shown step's value without incrementing it,
            // unlike the equal case above.
            this.clientStepId = (int) pStep;
            this.showThisStep((GuideNewBaseItem) pCurrentItem1);
        }
        else
        {
            // Shows whatever the reverse search from the current step yields and leaves the cursor
            // unchanged.
            if ((int) pStep >= this.clientStepId || !this.TryIterateForReverseForCanTrigger((GuideNewBaseItem) this._currentStep, out pItem))
                return;
            this.showThisStep(pItem);
        }
    }

    /// <summary>
    /// Sends both reports for each done entry whose HasSendTalkingData is false, using that entry's
    /// NewStepId as the step number.
    /// </summary>
    void iterateForSendTalkingData()
    {
        foreach (GuideNewBaseItem mListFordone in this._mListForDone)
        {
            if (!mListFordone.HasSendTalkingData)
            {
                this.SendTalkingData(this.TypeId, mListFordone.NewStepId, false);
                this.SendTalkingData(this.TypeId, mListFordone.NewStepId, true);
            }
        }
    }

    /// <summary>
    /// Sets the cursor to the step's value and looks the step up by NewStepId, not by index. If the
    /// list holds the seven steps from Init, forcing value 5 shows that step and removes this list
    /// from the task controller, leaving the cursor at 5. Any other value shows the step and
    /// advances the cursor by one.
    /// </summary>
    public void ForceTriggerThisStep(GuideStepForFirstBattle.StepEnum step)
    {
        if (this.IsEnd)
            return;
        this.clientStepId = (int) step;
        GuideNewBaseItem guideNewBaseItem = this._mListForDone.Find((Predicate<GuideNewBaseItem>) (u => u.NewStepId == (int) step));
        if ((int) step == this._mListForDone.Count - 2)
        {
            this.showThisStep(guideNewBaseItem);
            GuideManager2.instance.taskListContr.RemoveMe((BaseGuideStepListContr<GuideNewBaseItem>) this);
            Debug.Log((object) ("finishThisStep return " + (object) this.clientStepId));
        }
        else
        {
            this.showThisStep(guideNewBaseItem);
            ++this.clientStepId;
        }
    }

    /// <summary>
    /// True when the cursor equals the entry count; with seven entries, that means cursor 7, one
    /// past the last step.
    /// </summary>
    public bool IsTheEnd()
    {
        return this._mListForDone.Count == this.clientStepId;
    }

    public void CheckIsEnd()
    {
        this.IsEnd = this.IsTheEnd();
    }

    /// <summary>
    /// Overrides the base flag with the local _isEnd field; TryEndThisGuideList,
    /// ForceTriggerThisStep and TryToShowThisStep all stop once it is true.
    /// </summary>
    public override bool IsEnd
    {
        get
        {
            return this._isEnd;
        }
        set
        {
            this._isEnd = value;
        }
    }

    /// <summary>
    /// Each of these predicates gates exactly one step by the cursor value equal to that step's
    /// NewStepId.
    /// </summary>
    private bool IsClientIdForP1_TALK1()
    {
        return 0 == this.clientStepId;
    }

    private bool IsClientIdForP1_TALK2()
    {
        return 1 == this.clientStepId;
    }

    private bool IsClientIdForP1_TEACHEHONGZHA()
    {
        return 2 == this.clientStepId;
    }

    private bool IsClientIdForP1_TEACHE_Nuke()
    {
        return 5 == this.clientStepId;
    }

    private bool IsClientIdForP1_HONGZHA()
    {
        return 3 == this.clientStepId;
    }

    private bool IsClientIdForP1_HONGZHATARGET()
    {
        return 4 == this.clientStepId;
    }

    private bool IsClientIdForP1_TALK5()
    {
        return 6 == this.clientStepId;
    }
}
