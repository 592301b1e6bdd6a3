/*
 * Drives a three-step tutorial for the troop-up building and reports progress under TypeId 13.
 * While the list is active, observer callbacks record which panels are open and whether the
 * building exists, then call TryToShowThisStep with the matching step enum. TryToShowThisStep
 * compares the requested step with clientStepId, the index of the next unshown step. When a step
 * is shown it sends the one-based step number to the server and advances clientStepId. Once
 * clientStepId equals the step count, TryEndThisGuideList hides the guide and hands control to the
 * next task, and the IsEnd setter unregisters the observers.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Mono.Xml;
using System.Security;
using rennotia;

/// <summary>
/// 新手引导步骤管理类 英雄战士升级库  流程6
/// </summary>
public class GuideStepListForTroopUp : BaseGuideStepListContr<GuideNewBaseItem>
{
    /// <summary>
    /// Identifies this guide in both SendTalkingData and Guide_Prompt_Finish_Req calls.
    /// </summary>
    public int TypeId = 13;
    private GuideStepForToopUp _currentStep;
    GameObject HelpDianJi;
    /// <summary>
    /// Backing field for IsEnd; the property getter can report true even while this is false.
    /// </summary>
    private bool _isEnd;

    /// <summary>
    /// 主界面是否显示
    /// </summary>
    private bool _isShowGUIMain;
    /// <summary>
    /// 建筑面板是否显示
    /// </summary>
    private bool _isShowGUIBuilding;
    /// <summary>
    /// 是否已经建造升级库
    /// </summary>
    private bool _isTroopUpBuilded;
    /// <summary>
    /// 升级库工厂界面是否显示
    /// </summary>
    private bool _isTroopUpGUIShow;
    /// <summary>
    /// 如果功能也显示
    /// </summary>
    private bool _isTroopUpFuncShow;
    /// <summary>
    /// 初始化注册各个步骤
    /// </summary>
    public void Init()
    {
        // Steps are added in order, and TryToShowThisStep indexes _mListForDone with the step
        // enum's numeric value, so each step's list position must match its enum value and its
        // NewStepId.
        GuideStepForToopUp step;
        // Entry step: shown only while the building exists, the main GUI is up and no tracked
        // window is open; its enum and NewStepId are left at their defaults.
        step = new GuideStepForToopUp() {  beEntry = true, BgArrowState = Bg_Arrow_State.Bg,
            tryShowCentre = true,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000035),
            descFor3D = new BaseGuideStepDescForCustom.ParamFor3D() { ableShowInWorld = true },
            listForCanShow = new List<GuideStepAsset>()
            {
                new GuideStepAsset() { CanExecuterThisStep = IsTroopUpUnlocked },
                new GuideStepAsset() { CanExecuterThisStep = IsShowGUIMain },
                new GuideStepAsset() { CanExecuterThisStep = IsAllWinHide }

            },
            OnCallBackAtFirst = delegate {
                // Each step's first display sends its one-based number twice, once with true and
                // once with false.
                SendTalkingData(TypeId, 1, true);
                SendTalkingData(TypeId, 1, false);
            }        
        };
        Add(step);
        // Second step: waits only for the troop-up function UI to be open.
        step = new GuideStepForToopUp() {
            step = GuideStepForToopUp.StepEnum.ShowTroopFuncUI, NewStepId = 1, BgArrowState = Bg_Arrow_State.Constant_Arrow,
            descFor3D = new BaseGuideStepDescForCustom.ParamFor3D() { ableShowInNGUI = true },
            listForCanShow = new List<GuideStepAsset>()
            {
                new GuideStepAsset() { CanExecuterThisStep = IsTroopUpFuncShow }
            },
             OnCallBackAtFirst = delegate {
                SendTalkingData(TypeId, 2, true);
                SendTalkingData(TypeId, 2, false);
            }        
        };
        Add(step);
        // Final step: clicking the background calls TryEndThisGuideList, which ends the list once
        // clientStepId has moved past this step.
        step = new GuideStepForToopUp() {
            step = GuideStepForToopUp.StepEnum.ShowUseTroopUp, NewStepId = 2, talk = LocalConfigManager.Instance.GetGuideWordById(10000036),
            BgArrowState = Bg_Arrow_State.Constant_Bg, ableBgClick = true,
            descFor3D = new BaseGuideStepDescForCustom.ParamFor3D() { ableShowInNGUI = true },
            descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou() { dircJian = GuiGuide.directionJianTou.right },
            listForCanShow = new List<GuideStepAsset>()
            {
                new GuideStepAsset() { CanExecuterThisStep = IsTroopUpGUIShow }
            },
            OnCallBackAtFirst = delegate
            {
                SendTalkingData(TypeId, 3, true);
                SendTalkingData(TypeId, 3, false);
            },
            OnClickCallBack = delegate
            {
                TryEndThisGuideList();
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
        // Already ended and not on screen: there is nothing left to hide or remove.
        if (IsEnd && !Showing)
        {
            return;
        }
        if (_mListForDone.Count == 0)
        {
            return;
        }
        if (clientStepId < 0) { return; }

        // Ending requires clientStepId to equal the step count, which means every step has been
        // shown and counted.
        if (IsTheEnd())
        {
            GuiGuide.Instance.hideByAlpha();
            GuideManager2.instance.taskListContr.RemoveMe(this);
            GuideManager2.instance.taskListContr.IteriateTask();
            // IsEnd is set last, and its setter unregisters every observer, so no more callbacks
            // reach this list.
            IsEnd = true;
        }
    }

    public void TryToShowThisStep(GuideStepForToopUp.StepEnum pStep)
    {
        // Example: with clientStepId 1 and a request for the step at index 1 whose conditions
        // hold, the server gets 2, that step is shown and clientStepId becomes 2.
        if (IsEnd)
        {
            return;
        }
        // clientStepId must index an existing step; -1 and values at or past the count stop here.
        if (clientStepId == -1 || clientStepId >= _mListForDone.Count) { return; }
        _currentStep = _mListForDone[clientStepId] as GuideStepForToopUp;
        GuideStepForToopUp tStep = null;
        if (pStep != GuideStepForToopUp.StepEnum.Guide_IterateAll)
        {
            // The enum value is used directly as the list index.
            tStep = _mListForDone[(int)pStep] as GuideStepForToopUp;
        }

        GuideNewBaseItem tNewBaseItem = null;
        // When the base's skip search returns an item, progress jumps to that item's NewStepId,
        // the server gets it one-based, and the method recurses for that item's step.
        if (tStep != null && TryIterateReverseForCanSkipAndNextTrigger(tStep, out tNewBaseItem))
        {
            clientStepId = tNewBaseItem.NewStepId;
            NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, (p) => { Debug.Log("fkhdlk"); });
            TryToShowThisStep((tNewBaseItem as GuideStepForToopUp).step);
        }
        else
        {
            if (pStep == GuideStepForToopUp.StepEnum.Guide_IterateAll)
            {
                // Guide_IterateAll searches backward from the current step for one whose
                // conditions now hold.
                if (TryIterateForReverseForCanTrigger(_currentStep, out tNewBaseItem))
                {
                    // NE:提交引导步骤
                    if (_currentStep.NewStepId == tNewBaseItem.NewStepId && tNewBaseItem.NewStepId == clientStepId && clientStepId == 0)
                    {
                        // Only a fresh start is reported this way: when current, found and
                        // clientStepId are all 0, the server gets 1 and progress moves to 1 before
                        // the step is shown.
                        NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, p => Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as Guide_Prompt_Finish_Res).errorCode + "  "));
                        clientStepId = 1;
                    }
                    else if (_currentStep.NewStepId == tNewBaseItem.NewStepId)
                    {
                        // The found item is the current step and progress is past 0, so no step is
                        // shown again.
                        return;
                    }
                    showThisStep(tNewBaseItem);
                }
            }
            else
            {
                // A requested step whose conditions fail is not forced; the backward search picks
                // what can show instead.
                if (!tStep.CanIterateListForTrigger())
                {
                    TryToShowThisStep(GuideStepForToopUp.StepEnum.Guide_IterateAll);
                    return;
                }
                // The requested step is exactly the next one: report it, show it and advance by
                // one. _currentStep and tStep are the same item here because both come from the
                // same index.
                if ((int)pStep == clientStepId)
                {
                    NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, p => Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as Guide_Prompt_Finish_Res).errorCode + "  "));
                    showThisStep(_currentStep);
                    clientStepId += 1;
                }
                else if ((int)pStep > clientStepId)
                {
                    // A step ahead of progress may jump the sequence only if flagged canForceShow;
                    // clientStepId then lands just past it.
                    if (tStep.canForceShow)
                    {
                        NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, (int)pStep + 1, (p) => { Debug.Log("fkhdlk"); });
                        clientStepId = ((int)pStep + 1);
                        showThisStep(tStep);
                    }
                    else
                    {
                        TryToShowThisStep(GuideStepForToopUp.StepEnum.Guide_IterateAll);
                    }
                }
                else if ((int)pStep < clientStepId)
                {
                    // The requested step was already passed: show whatever the backward search
                    // finds from the current step, without changing clientStepId.
                    if (TryIterateForReverseForCanTrigger(_currentStep, out tNewBaseItem))
                    {
                        showThisStep(tNewBaseItem);
                    }
                }
            }
        }
    }

    // 强制引导  扔便倒后肯定要调用到此方法.
    // 扔按扭 拖地  调用
    public virtual void ForceTriggerThisStep(GuideStepForToopUp.StepEnum step)
    {
        // Sets progress straight to the given step with no condition check. Example: for a step
        // value of 2 on this three-step list, clientStepId becomes 2, the server gets 3, the step
        // is shown and clientStepId becomes 3, which equals the count, so IsTheEnd turns true.
        if (IsEnd) { return; }
        clientStepId = (int)step;
        // Looked up by NewStepId rather than by list index.
        GuideNewBaseItem NewBaseItem = _mListForDone.Find(u => u.NewStepId == ((int)step)) as GuideStepForToopUp;
        SendTalkingData(TypeId, (int)step, false);
        SendTalkingData(TypeId, (int)step, true);
        // A step flagged beEnd is shown and the list removes itself from the task list at once,
        // with no finish request and no further change to clientStepId.
        if (NewBaseItem.beEnd)
        {
            showThisStep(NewBaseItem);
            GuideManager2.instance.taskListContr.RemoveMe(this);
            Debug.Log("finishThisStep return " + clientStepId);
            return;
        }
        // As in TryToShowThisStep, the finish request here sends the one-based step number.
        NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, (int)step + 1, p => Debug.Log("fkhdlk"));
        Debug.Log("finishThisStep  " + clientStepId);
        showThisStep(NewBaseItem);
        clientStepId += 1;
    }
    public bool IsTheEnd()
    {
        // The end is one past the last index, so for three steps clientStepId must be 3.
        if (_mListForDone.Count == clientStepId)
        {
            return true;
        }
        return false;
    }

    public void CheckIsEnd()
    {
        // Writing IsEnd also registers or unregisters the observers.
        IsEnd = IsTheEnd();
    }

    public override bool IsEnd
    {
        get
        {
            // While GuideManager's ableGuide is set, the list reports itself ended regardless of
            // _isEnd, so TryToShowThisStep and ForceTriggerThisStep do nothing.
            if (GuideManager.Instance.ableGuide)
                return true;
            return _isEnd;
        }
        set
        {
            _isEnd = value;
            // Every assignment calls UnRegisterAll or initRegister again, even when the value is
            // unchanged.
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

    /// <summary>
    /// 界面显示回调
    /// </summary>
    /// <param name="data">数据</param>
    public void guiWindowShowHandler(object data)
    {
        // Only the main GUI matters here: step 0 gets the UnitCenter building's object as its
        // target, or a new empty GameObject when the player has none, so a non-null object is
        // always passed.
        if (data is GUIMain)
        {
            GameObject go = null;
            BuildingControl bc = BuildingData.Instance.GetPlayerBuildingByFunctionType(BuildingData.EBuildingFunctionType.UnitCenter);
            if (bc != null)
            {
                go = bc.gameObject;
            }
            else
            {
                go = new GameObject();
            }
            setDicForGuideStepAndTrans(0, go);
        }
    }

    private bool IsShowGUIMain()
    {
        return _isShowGUIMain;
    }

    private bool IsTroopUpUnlocked()
    {
        return _isTroopUpBuilded;
    }

    private bool IsTroopUpGUIShow()
    {
        return _isTroopUpGUIShow;
    }

    private bool IsTroopUpFuncShow()
    {
        return _isTroopUpFuncShow;
    }

    /// <summary>
    /// True when GUIManager reports no target window open; the entry step waits for this.
    /// </summary>
    private bool IsAllWinHide()
    {
        return !GUIManager.Instance.IsTargetGuiWinShow();
    }

    private void initRegister()
    {
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.GUIMainShowHide, ShowHideGUIMain);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.TroopUpBuilded, TroopUpBuilded);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.TroopUpGUIShow, TroopUpGUIShow);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.TroopUpFuncShow, TroopUpFuncUIShow);
        GuideObserverManager.Instance.Register(GuideObserverManager.EType.GUIBuildingShow, ShowGUIBuilding);
    }

    /// <summary>
    /// 当本次任务结束的时候要移除观察者。f
    /// </summary>
    private void UnRegisterAll()
    {
        GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.GUIMainShowHide, ShowHideGUIMain);
        GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.TroopUpBuilded, TroopUpBuilded);
        GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.TroopUpGUIShow, TroopUpGUIShow);
        GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.TroopUpFuncShow, TroopUpFuncUIShow);
        GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.GUIBuildingShow, ShowGUIBuilding);
    }

    private void checkShowTroopUp()
    {
        // The entry step fires only when the main GUI is shown, the building panel is closed and
        // the troop-up building exists; observers call this when one of these flags may have
        // changed.
        if (_isShowGUIMain && !_isShowGUIBuilding && _isTroopUpBuilded)
        {
            TryToShowThisStep(GuideStepForToopUp.StepEnum.FallOnTroopUp);
        }
    }

    private void CheckShowUseTroopUp()
    {
        if (_isTroopUpGUIShow)
        {
            TryToShowThisStep(GuideStepForToopUp.StepEnum.ShowUseTroopUp);
        }
    }


    private void CheckShowTroopFunc()
    {
        if (_isTroopUpFuncShow)
        {
            TryToShowThisStep(GuideStepForToopUp.StepEnum.ShowTroopFuncUI);
        }
    }

    private void ShowHideGUIMain(params object[] data)
    {
        // The payload is a boxed bool in data[0]; a null or empty payload is ignored and leaves
        // the flag as it was.
        if (data == null || data.Length == 0)
        {
            return;
        }
        if ((bool)data[0])
        {
            _isShowGUIMain = true;
            checkShowTroopUp();
        }
        else
        {
            _isShowGUIMain = false;
        }
    }

    private void ShowGUIBuilding(params object[] data)
    {
        if (data == null || data.Length == 0)
        {
            return;
        }
        if ((bool)data[0])
        {
            _isShowGUIBuilding = true;
            checkShowTroopUp();
        }
        else
        {
            _isShowGUIBuilding = false;
        }
    }

    private void TroopUpBuilded(params object[] data)
    {
        // The payload is ignored, and no shown code clears this flag once it is set.
        _isTroopUpBuilded = true;
        checkShowTroopUp();
    }

    private void TroopUpGUIShow(params object[] data)
    {
        if (data == null || data.Length == 0)
        {
            return;
        }
        if ((bool)data[0])
        {
            _isTroopUpGUIShow = true;
            CheckShowUseTroopUp();
        }
        else
        {
            _isTroopUpGUIShow = false;
        }
    }

    private void TroopUpFuncUIShow(params object[] data)
    {
        if (data == null || data.Length == 0)
        {
            return;
        }
        if ((bool)data[0])
        {
            _isTroopUpFuncShow = true;
            CheckShowTroopFunc();
        }
        else
        {
            // Closing the function UI re-checks the entry step, so it can show again if its
            // conditions hold.
            _isTroopUpFuncShow = false;
            checkShowTroopUp();
        }
    }
}
