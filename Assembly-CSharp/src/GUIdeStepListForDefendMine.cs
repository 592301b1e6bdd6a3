/*
 * Drives the tutorial sequence that teaches a player to guard a resource mine. Init builds nine
 * ordered steps, each with predicates that decide when it may show and a first-show callback that
 * sends analytics. UI and player-level events arrive through GuideObserverManager handlers, which
 * set boolean flags read by those predicates; most handlers then ask TryToShowThisStep to advance,
 * skip or fall back. Progress lives in the inherited clientStepId, an index into _mListForDone
 * that is reported to the server as index plus one. The IsEnd setter attaches and detaches the
 * handlers, and TryEndThisGuideList retires the list once the counter reaches the step count.
 */
using System;
using System.Collections.Generic;
using rennotia;
using UnityEngine;
using static BaseGuideStepDescForCustom;

/// <summary>
/// Every event handler below checks guideStepListFor_Mine.IsEnd first, so nothing in this list
/// advances until that earlier mine guide list has ended.
/// </summary>
public class GUIdeStepListForDefendMine : BaseGuideStepListContr<GuideNewBaseItem>
{
	/// <summary>
	/// Guide type identifier sent with every server finish report and analytics call;
	/// ChangePlayerLevel looks up the unlock level with the literal 12 rather than this field.
	/// </summary>
	public int TypeId=12;
	/// <summary>
	/// Step at clientStepId, refreshed at the start of each TryToShowThisStep call and used as the
	/// starting point for reverse searches.
	/// </summary>
	private GuideStepForDefendMine _currentStep;
	private GameObject HelpDianJi;
	/// <summary>
	/// Backing value for IsEnd; the getter can report true regardless of it.
	/// </summary>
	private bool _isEnd=false;
	public GUIdeStepListForDefendMine()
		: base()
	{

	}

	/// <summary>
	/// The order of Add calls fixes each step's index in the list. TryToShowThisStep indexes by the
	/// StepEnum integer and ForceTriggerThisStep searches by NewStepId, so both have to match that
	/// position.
	/// </summary>
	public void Init()
	{
		// Entry step: it sets neither step nor NewStepId, so NewStepId keeps the int default 0,
		// matching its index; it needs the role level, the main GUI showing and no target window
		// open.
		GuideStepForDefendMine item1=new GuideStepForDefendMine();
		item1.beEntry=true;
		item1.BgArrowState=Bg_Arrow_State.Bg;
		item1.talk =LocalConfigManager.Instance.GetWordByID(41102016);
		item1.descFor3D=new ParamFor3D(){ableShowInNGUI=true};
		item1.descForShowjiantou = new ParamForShowjianTou(){dircJian=GuiGuide.directionJianTou.upRight,dircNPC=GuiGuide.directionNPC.right};
		item1.listForCanShow = new List<GuideStepAsset>()
		{
			new GuideStepAsset(){CanExecuterThisStep=IsRoleLevelOk},
			new  GuideStepAsset(){CanExecuterThisStep=IsShowGUIMain},
			new GuideStepAsset(){CanExecuterThisStep=IsAllWinHide}
			
		};
		item1.OnCallBackAtFirst = (goBtn) =>
		{
			// Each step's first-show callback sends an analytics pair for its number, NewStepId +
			// 1 (here 1), once with true and once with false.
			SendTalkingData(TypeId,1,true);SendTalkingData(TypeId,1,false);
		};
		this.Add(item1);
		
		GuideStepForDefendMine item = new GuideStepForDefendMine();
		item.step = GuideStepForDefendMine.StepEnum.DefendMine_GrabClickListOptionBtn;
		item.NewStepId = 1;
		item.descFor3D = new ParamFor3D(){ableShowInNGUI=true};
		item.descForShowjiantou = new ParamForShowjianTou(){dircJian=GuiGuide.directionJianTou.right};
		item.listForCanShow = new List<GuideStepAsset>()
		{
			new GuideStepAsset(){CanExecuterThisStep=IsRoleLevelOk},
			new GuideStepAsset(){CanExecuterThisStep=IsShowGuiChallenge}
		};
		item.OnCallBackAtFirst = (goBtn) =>
		{
			SendTalkingData(TypeId,2,true);SendTalkingData(TypeId,2,false);
		};
		this.Add(item);

		GuideStepForDefendMine item4 = new GuideStepForDefendMine();
		item4.step = GuideStepForDefendMine.StepEnum.DefendMine_GrabClickGrabBtn;
		item4.NewStepId = 2;
		item4.descFor3D = new ParamFor3D(){ableShowInNGUI=true};
		item4.descForShowjiantou = new ParamForShowjianTou(){dircJian=GuiGuide.directionJianTou.leftUp};
		item4.listForCanShow = new List<GuideStepAsset>()
		{
			new GuideStepAsset(){CanExecuterThisStep=IsRoleLevelOk},
			new GuideStepAsset(){CanExecuterThisStep=IsShowGuiChallenge},
			new GuideStepAsset(){CanExecuterThisStep=IsMineToggSelct}
		};
		item4.OnCallBackAtFirst = (goBtn) =>
		{
			SendTalkingData(TypeId,3,true);SendTalkingData(TypeId,3,false);
		};
		this.Add(item4);

		GuideStepForDefendMine item2 = new GuideStepForDefendMine();
		item2.step = GuideStepForDefendMine.StepEnum.DefendMine_GrabClickBattleFront3D;
		item2.NewStepId = 3;
		// The only step drawn in the world rather than in NGUI; guiWindowShowHandler supplies its
		// target object under key 3, and its one condition is the mine GUI being shown, with no
		// role-level check.
		item2.BgArrowState = Bg_Arrow_State.Constant_Arrow;
		item2.descFor3D = new ParamFor3D(){ableShowInWorld=true};
		item2.listForCanShow = new List<GuideStepAsset>()
		{
			  new GuideStepAsset(){CanExecuterThisStep =IsShowGuiMine}	
		};
		item2.OnCallBackAtFirst = (goBtn) =>
		{
			SendTalkingData(TypeId,4,true);SendTalkingData(TypeId,4,false);
		};
		this.Add(item2);

		GuideStepForDefendMine item3 = new GuideStepForDefendMine();
		item3.step = GuideStepForDefendMine.StepEnum.DefendMine_ClickDefenceBtn;
		item3.NewStepId = 4;
		item3.descFor3D = new ParamFor3D(){ableShowInNGUI=true};
		// From here on every step also requires IsMineDefendFrontNow, meaning the selected mine's
		// resMineID is 10000.
		item3.listForCanShow = new List<GuideStepAsset>()
		{
			new GuideStepAsset(){CanExecuterThisStep=IsShowDefendUIInface},
			new GuideStepAsset(){CanExecuterThisStep=IsMineDefendFrontNow}
		};
		item3.OnCallBackAtFirst = (goBtn) =>
		{
			SendTalkingData(TypeId,5,true);SendTalkingData(TypeId,5,false);
		};
		this.Add(item3);

		GuideStepForDefendMine item41 = new GuideStepForDefendMine();
		item41.step = GuideStepForDefendMine.StepEnum.DefendMine_ClickModifyBtn;
		item41.NewStepId = 5;
		item41.descForShowjiantou = new ParamForShowjianTou(){dircJian=GuiGuide.directionJianTou.downLeft};
		item41.descFor3D = new ParamFor3D(){ableShowInNGUI=true};
		item41.listForCanShow = new List<GuideStepAsset>()
		{
			new GuideStepAsset(){CanExecuterThisStep=IsMineZoneGUIForma},
			new GuideStepAsset(){CanExecuterThisStep=IsMineDefendFrontNow}
		};
		item41.OnCallBackAtFirst = (goBtn) =>
		{
			SendTalkingData(TypeId,6,true);SendTalkingData(TypeId,6,false);
		};
		this.Add(item41);

		GuideStepForDefendMine item5 = new GuideStepForDefendMine();
		item5.step = GuideStepForDefendMine.StepEnum.DefendMine_ClickAutoDesign;
		item5.NewStepId = 6;
		item5.descFor3D = new ParamFor3D(){ableShowInNGUI=true};
		// Formation steps stack conditions: auto design needs the modify-click flag, save needs
		// modify and auto, back needs all three, so they can only show in that order.
		item5.listForCanShow = new List<GuideStepAsset>()
		{
			new GuideStepAsset(){CanExecuterThisStep=IsMineZoneGUIForma},
			new GuideStepAsset(){CanExecuterThisStep=IsClickModifyEmbattle},
			new GuideStepAsset(){CanExecuterThisStep=IsMineDefendFrontNow}
		};
		item5.OnCallBackAtFirst = (goBtn) =>
		{
			SendTalkingData(TypeId,7,true);SendTalkingData(TypeId,7,false);
		};
		this.Add(item5);

		GuideStepForDefendMine item6 = new GuideStepForDefendMine();
		item6.step = GuideStepForDefendMine.StepEnum.DefendMine_ClickSaveBtn;
		item6.NewStepId = 7;
		item6.descForShowjiantou = new ParamForShowjianTou(){dircJian=GuiGuide.directionJianTou.left};
		item6.descFor3D = new ParamFor3D(){ableShowInNGUI=true};
		item6.listForCanShow = new List<GuideStepAsset>()
		{
			new GuideStepAsset(){CanExecuterThisStep=IsMineZoneGUIForma},
			new GuideStepAsset(){CanExecuterThisStep=IsClickModifyEmbattle},
			new GuideStepAsset(){CanExecuterThisStep=IsClickAutoEmBattle},
			new GuideStepAsset(){CanExecuterThisStep=IsMineDefendFrontNow}

		};
		item6.OnCallBackAtFirst = (goBtn) =>
		{
			SendTalkingData(TypeId,8,true);SendTalkingData(TypeId,8,false);
		};
		this.Add(item6);

		GuideStepForDefendMine item7 = new GuideStepForDefendMine();
		item7.step = GuideStepForDefendMine.StepEnum.DefendMine_ClickBackBtn;
		item7.NewStepId = 8;
		item7.descForShowjiantou = new ParamForShowjianTou(){dircJian=GuiGuide.directionJianTou.rightDown};
		item7.descFor3D = new ParamFor3D(){ableShowInNGUI=true};
		item7.listForCanShow = new List<GuideStepAsset>()
		{
			new GuideStepAsset(){CanExecuterThisStep=IsMineZoneGUIForma},
			new GuideStepAsset(){CanExecuterThisStep=IsClickModifyEmbattle},
			new GuideStepAsset(){CanExecuterThisStep=IsClickAutoEmBattle},
			new GuideStepAsset(){CanExecuterThisStep=IsClickSaveEmbattle},
			new GuideStepAsset(){CanExecuterThisStep=IsMineDefendFrontNow}
		};
		item7.OnCallBackAtFirst = (goBtn) =>
		{
			SendTalkingData(TypeId,9,true);SendTalkingData(TypeId,9,false);
		};
		this.Add(item7);

		base.Init();
	}

	/// <summary>
	/// Runs when the back-button event arrives and finishes the list only once clientStepId has
	/// reached the step count. It exits early if the list has already ended and is not showing, if
	/// the list is empty, or if the counter is negative.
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
			// UnRegisterAll does not detach the back-trigger handler, so it is removed here
			// explicitly before IsEnd is set.
			GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.MineGUIFormBackTrig, ClickGetOffEmbattle);
			GuideManager2.instance.taskListContr.RemoveMe(this);
			GuideManager2.instance.taskListContr.IteriateTask();
			// Assigned after the controller has dropped this list and iterated its remaining
			// tasks; the setter then detaches the other handlers.
			IsEnd = true;
		}
	}

	/// <summary>
	/// Decides what to show for an event naming pStep, or for Guide_IterateAll, which means search
	/// from the current step. A forward skip chain is tried first, then the full search, then a
	/// comparison of pStep with clientStepId.
	/// </summary>
	public void TryToShowThisStep(GuideStepForDefendMine.StepEnum  pStep)
	{
		if (IsEnd)
		{
			return;
		}
		// -1 means not started; a value at or past the count means every step was passed, and
		// indexing _mListForDone with it would be out of range.
		if (clientStepId ==-1 || clientStepId >= _mListForDone.Count)
		{
			return;
		}
		_currentStep = _mListForDone[clientStepId] as GuideStepForDefendMine;
		GuideStepForDefendMine stepTag = null;
		if (pStep != GuideStepForDefendMine.StepEnum.Guide_IterateAll)
		{
			// The enum's integer value is used directly as the list index.
			stepTag = _mListForDone[(int)pStep] as GuideStepForDefendMine;
		}
		GuideNewBaseItem item = null;
		// If the target step can be skipped past, clientStepId jumps to the step the search
		// returns, that position is reported, and the call recurses with that step's enum so
		// chained skips resolve in one call.
		if (stepTag != null && TryIterateReverseForCanSkipAndNextTrigger(stepTag, out item))
		{
			clientStepId = item.NewStepId;
			NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1,
				(arg) =>
				{
					Debug.Log("fkhdlk");
				});
			TryToShowThisStep((item as GuideStepForDefendMine).step);
		}
		else if (pStep == GuideStepForDefendMine.StepEnum.Guide_IterateAll)
		{
			GuideNewBaseItem showItem;
			// Reverse search from the current step for one whose conditions now hold.
			if (TryIterateForReverseForCanTrigger(_currentStep, out showItem))
			{
				// Entry-step case: when the search lands on step 0 and the counter is 0, the entry
				// is reported finished as 1 and the counter moves to 1 before the entry is shown.
				if (_currentStep.NewStepId == showItem.NewStepId && showItem.NewStepId == clientStepId && clientStepId== 0)
				{
					NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1,
						(arg) =>
						{
							Debug.Log("Guide_Prompt_Finish_Req  send " + (arg.data as Guide_Prompt_Finish_Res).errorCode + "  ");
						});
					clientStepId = 1;
				}
				else if (_currentStep.NewStepId == showItem.NewStepId)
				{
					return;//防止通过逆向又一次调用了自己
				}
				showThisStep(showItem);
			}
		}
		else
		{
			//检测顺势是否可以往后推进
			if (!stepTag.CanIterateListForTrigger())
			{
					// The named step cannot trigger yet, so a full search from the current step
					// runs instead.
					TryToShowThisStep(GuideStepForDefendMine.StepEnum.Guide_IterateAll);
					return;
			}

			// Example: with clientStepId 3 and pStep 3, the code reports 4, shows _currentStep
			// (the same step, index 3), then sets clientStepId to 4.
			if ((int)pStep ==clientStepId)
			{
					NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1,
						(arg) =>
						{
							Debug.Log("Guide_Prompt_Finish_Req  send " + (arg.data as Guide_Prompt_Finish_Res).errorCode + "  ");
						});
					showThisStep(_currentStep);
					clientStepId++;
			}
			else if ((int)pStep > clientStepId)
			{
				//检测逆势是否有强迫演示部分
					if (stepTag.canForceShow)
					{
						// A step ahead of the counter shows only if it is flagged canForceShow,
						// and the counter then jumps past it. For example, pStep 6 with counter 4
						// reports 7 and sets the counter to 7.
						NetSender.Instance.Guide_Prompt_Finish_Req(TypeId,(int)pStep+1,
							(arg) =>
							{
								Debug.Log("fkhdlk");
							});
						clientStepId =(int)pStep+1;
						showThisStep(stepTag);
						return;
					}
					// Without canForceShow, the named step is passed over and a full search picks
					// what to show.
					TryToShowThisStep(GuideStepForDefendMine.StepEnum.Guide_IterateAll);
			}
			else if ((int)pStep < clientStepId)
			{
				//检测逆势
				GuideNewBaseItem showItem;
				// A step behind the counter is not replayed directly; the reverse search from the
				// current step decides what to show.
				if (TryIterateForReverseForCanTrigger(_currentStep, out showItem))
				{
					showThisStep(showItem);
				}
			}
		}
	}

	/// <summary>
	/// Shows a step unconditionally after moving clientStepId to it. Unlike TryToShowThisStep, it
	/// finds the step by NewStepId and sends analytics with the raw step number, false before true.
	/// </summary>
	public virtual void ForceTriggerThisStep(GuideStepForDefendMine.StepEnum step)
	{
		if (IsEnd)
		{
			return;
		}

		clientStepId =(int)step;
		GuideStepForDefendMine stepTag = _mListForDone.Find((u) => { return u.NewStepId ==(int)step; }) as GuideStepForDefendMine;
		SendTalkingData(TypeId, (int)step,false); SendTalkingData(TypeId, (int)step,true);
		// A step flagged beEnd is shown and the list removes itself from the task controller, with
		// no server report and no counter advance.
		if (stepTag.beEnd)
		{
			showThisStep(stepTag);
			GuideManager2.instance.taskListContr.RemoveMe(this);
			Debug.Log("finishThisStep return " + clientStepId);
			return;
		}

		// Reports the step value plus one, as TryToShowThisStep reports index + 1.
		NetSender.Instance.Guide_Prompt_Finish_Req(TypeId,(int)step+1,
			(arg) =>
			{
				Debug.Log("fkhdlk");
			});
		Debug.Log("finishThisStep  " + clientStepId);
		showThisStep(stepTag);
		// Example: step 5 leaves clientStepId at 6, pointing at the next step.
		clientStepId++;
	}
	/// <summary>
	/// True only when the counter equals the step count exactly. For example, a nine-step list ends
	/// at 9, after the step at index 8 has been shown and the counter incremented; a larger value
	/// returns false.
	/// </summary>
	public bool IsTheEnd()
	{
		if (_mListForDone.Count == clientStepId)
		{
			return true;
		}
		return false;
	}
	//检测该List是否跑完
	public void CheckIsEnd()
	{
		this.IsEnd = IsTheEnd();
	}

	/// <summary>
	/// While GuideManager.Instance.ableGuide is true, this reports the list as ended whatever
	/// _isEnd holds, so the early returns in TryToShowThisStep and ForceTriggerThisStep fire.
	/// Assigning false attaches every handler through initRegister and assigning true detaches
	/// them, so listening starts when false is assigned.
	/// </summary>
	public override  bool IsEnd
	{
		get
		{
			if (GuideManager.Instance.ableGuide)
			{
				return true;
			}
			else
			{
				return _isEnd;
			}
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

	/// <summary>
	/// When the shown window is GUIMine, binds step 3, the in-world battle-front step, to the game
	/// object of the mine building with ID 10000, the same ID IsMineDefendFrontNow checks.
	/// </summary>
	public void guiWindowShowHandler(object data)
	{
		if (data is GUIMine)
		{
			ResourceMineData.MineBuildingData tmpData = ResourceMineData.Instance.GetMineBuildingData(10000);
			setDicForGuideStepAndTrans(3,
				tmpData.building.gameObject);
		}
	}

	#region Ngui
	/// <summary>
	/// Flags read by the listForCanShow predicates; the event handlers below set them, and each
	/// starts false.
	/// </summary>
	bool _isRoleLevelOk=false;
	private bool IsRoleLevelOk()
	{
		return _isRoleLevelOk;
	}
	bool _isShowGUIMine;
	private bool IsShowGuiMine()
	{
		return _isShowGUIMine;
	}
	bool _isShowGUIMain;
	private bool IsShowGUIMain()
	{
		return _isShowGUIMain;
	}
	bool _isShowGUIChallge;
	private bool IsShowGuiChallenge()
	{
		return _isShowGUIChallge;
	}
	bool _isShowDefendUIInface;
	private bool IsShowDefendUIInface()
	{
		return _isShowDefendUIInface;
	}
	/// <summary>
	/// Computed live rather than read from a flag; false when no mine is selected.
	/// </summary>
	private bool IsMineDefendFrontNow()
	{
		if (ResourceMineData.Instance.selectMineData == null)
		{
			return false;
		}
		return ResourceMineData.Instance.selectMineData.building.data.resMineID == 10000;
	}
	bool _isMineZoneGUIForma;
	private bool IsMineZoneGUIForma()
	{
		return _isMineZoneGUIForma;
	}
	bool _isMineToggSelct;
	public bool IsMineToggSelct()
	{
		return _isMineToggSelct;
	}
	public bool IsMineToggNoSelct()
	{
		return !_isMineToggSelct;
	}
	bool _isClickModifyEmbattle;
	private bool IsClickModifyEmbattle()
	{
		return _isClickModifyEmbattle;
	}
	bool _isClickAutoEmBattle;
	private bool IsClickAutoEmBattle()
	{
		return _isClickAutoEmBattle;
	}
	bool _isClickSaveEmbattle;
	private bool IsClickSaveEmbattle()
	{
		return _isClickSaveEmbattle;
	}
	bool _isClickGetOffEmbattle;
	private bool IsClickGetOffEmbattle()
	{
		return _isClickGetOffEmbattle;
	}

	/// <summary>
	/// True when GUIManager reports no target GUI window showing; only the entry step uses it.
	/// </summary>
	private bool IsAllWinHide()
	{
		return !GUIManager.Instance.IsTargetGuiWinShow();
	}
	#endregion
	#region register uncontainlistener
	/// <summary>
	/// Attaches eleven handlers; the only caller is the IsEnd setter when false is assigned.
	/// </summary>
	private void initRegister()
	{
		GuideObserverManager.Instance.Register(GuideObserverManager.EType.GUIMineShowHide, ShowHideGUIMine);

		GuideObserverManager.Instance.Register(GuideObserverManager.EType.GUIMainShowHide, ShowHideGUIMain);

		GuideObserverManager.Instance.Register(GuideObserverManager.EType.GUIChallengeShowHide, ShowHideGUIChallenge);

		GuideObserverManager.Instance.Register(GuideObserverManager.EType.GUIChallengeMineTogSel, ShowHideMineTogSel);

		GuideObserverManager.Instance.Register(GuideObserverManager.EType.MineBuildInterfaceShowHide, ShowHideBuildFace);

		GuideObserverManager.Instance.Register(GuideObserverManager.EType.MineGUIFormaZoneShowHide, ShowHideMineZoneFormation);

		GuideObserverManager.Instance.Register(GuideObserverManager.EType.MineGUIFormModifyTrig, ClickModifyEmbattle);

		GuideObserverManager.Instance.Register(GuideObserverManager.EType.MineGUIFormAutoEmbattleTrig, ClickAutoEmBattle);

		GuideObserverManager.Instance.Register(GuideObserverManager.EType.MineGUIFormSaveTrig, ClickSaveEmbattle);

		GuideObserverManager.Instance.Register(GuideObserverManager.EType.MineGUIFormBackTrig, ClickGetOffEmbattle);

		GuideObserverManager.Instance.Register(GuideObserverManager.EType.PlayerLevelChange, ChangePlayerLevel);
	}

	/// <summary>
	/// Detaches ten handlers, every one initRegister attached except the back-trigger handler.
	/// </summary>
	private void UnRegisterAll()
	{

		GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.GUIMineShowHide, ShowHideGUIMine);

		GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.GUIMainShowHide, ShowHideGUIMain);

		GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.GUIChallengeShowHide, ShowHideGUIChallenge);

		GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.GUIChallengeMineTogSel, ShowHideMineTogSel);

		GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.MineBuildInterfaceShowHide, ShowHideBuildFace);

		GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.MineGUIFormaZoneShowHide, ShowHideMineZoneFormation);

		GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.MineGUIFormModifyTrig, ClickModifyEmbattle);

		GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.MineGUIFormAutoEmbattleTrig, ClickAutoEmBattle);

		GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.MineGUIFormSaveTrig, ClickSaveEmbattle);

		GuideObserverManager.Instance.UnRegister(GuideObserverManager.EType.PlayerLevelChange, ChangePlayerLevel);
	}
	#endregion

	#region NGUI events
	/// <summary>
	/// Handlers share one shape. They ignore empty data, and while the mine guide list is
	/// unfinished they clear their flag and stop. Otherwise they treat data[0] as a bool, where any
	/// other type makes the cast throw, and on true they set the flag and try the step it unlocks.
	/// </summary>
	private void ShowHideGUIMine(params object[] data)
	{
		if (data == null || data.Length == 0)
		{
			return;
		}
		if (!GuideManager2.instance.guideStepListFor_Mine.IsEnd)//注意点如果上一步没完成，则不会进入这一步
		{
			_isShowGUIMine = false;
			return;
		}
		if ((bool)data[0])//他是一个step3的入口
		{
			_isShowGUIMine = true;
			TryToShowThisStep(GuideStepForDefendMine.StepEnum.DefendMine_GrabClickBattleFront3D);
		}
		else//这一步没有回退
		{
			_isShowGUIMine = false;
		}
	}

	private void ShowHideGUIMain(params object[] data)
	{
		if (data == null || data.Length == 0)
		{
			return;
		}
		if (!GuideManager2.instance.guideStepListFor_Mine.IsEnd)//注意点如果上一步没完成，则不会进入这一步
		{
			_isShowGUIMain = false;
			return;
		}
		if ((bool)data[0])
		{
			_isShowGUIMain = true;
			TryToShowThisStep(GuideStepForDefendMine.StepEnum.DefendMine_GrabClickEntry);
		}
		else
		{
			_isShowGUIMain = false;
		}
	}

	/// <summary>
	/// Tries both challenge steps in order, so if the mine toggle is already selected, the
	/// grab-button step can follow right after the option-button step.
	/// </summary>
	private void ShowHideGUIChallenge(params object[] data)
	{
		if (data == null || data.Length == 0)
		{
			return;
		}
		if (!GuideManager2.instance.guideStepListFor_Mine.IsEnd)//注意点如果上一步没完成，则不会进入这一步
		{
			_isShowGUIChallge = false;
			return;
		}
		if ((bool)data[0])
		{
			_isShowGUIChallge = true;
			TryToShowThisStep(GuideStepForDefendMine.StepEnum.DefendMine_GrabClickListOptionBtn);
			TryToShowThisStep(GuideStepForDefendMine.StepEnum.DefendMine_GrabClickGrabBtn);
		}
		else
		{
			_isShowGUIChallge = false;
		}
	}

	private void ShowHideMineTogSel(params object[] data)
	{
		if (data == null || data.Length == 0)
		{
			return;
		}
		if (!GuideManager2.instance.guideStepListFor_Mine.IsEnd)//注意点如果上一步没完成，则不会进入这一步
		{
			_isMineToggSelct = false;
			return;
		}
		if ((bool)data[0])
		{
			_isMineToggSelct = true;
			TryToShowThisStep(GuideStepForDefendMine.StepEnum.DefendMine_GrabClickGrabBtn);
		}
		else
		{
			// On deselect, the flag gating the grab-button step is cleared and a full search
			// chooses what to show instead.
			_isMineToggSelct = false;
			TryToShowThisStep(GuideStepForDefendMine.StepEnum.Guide_IterateAll);
		}
	}

	private void ShowHideBuildFace(params object[] data)
	{
		if (data == null || data.Length == 0)
		{
			return;
		}
		if (!GuideManager2.instance.guideStepListFor_Mine.IsEnd)//注意点如果上一步没完成，则不会进入这一步
		{
			_isShowDefendUIInface = false;
			return;
		}
		if ((bool)data[0])
		{
			_isShowDefendUIInface = true;
			TryToShowThisStep(GuideStepForDefendMine.StepEnum.DefendMine_ClickDefenceBtn);
		}
		else
		{
			_isShowDefendUIInface = false;
			// Closing the build interface clears the flag gating the defence-button step and falls
			// back to a full search.
			TryToShowThisStep(GuideStepForDefendMine.StepEnum.Guide_IterateAll);
		}
	}

	private void ShowHideMineZoneFormation(params object[] data)
	{
		if (data == null || data.Length == 0)
		{
			return;
		}
		if (!GuideManager2.instance.guideStepListFor_Mine.IsEnd)//注意点如果上一步没完成，则不会进入这一步
		{
			_isMineZoneGUIForma = false;
			return;
		}
		if ((bool)data[0])
		{
			_isMineZoneGUIForma = true;
			TryToShowThisStep(GuideStepForDefendMine.StepEnum.DefendMine_ClickModifyBtn);
		}
		else
		{
			_isMineZoneGUIForma = false;
		}
	}

	private void ClickModifyEmbattle(params object[] data)
	{
		if (data == null || data.Length == 0)
		{
			return;
		}
		if (!GuideManager2.instance.guideStepListFor_Mine.IsEnd)//注意点如果上一步没完成，则不会进入这一步
		{
			_isClickModifyEmbattle = false;
			return;
		}
		if ((bool)data[0])
		{
			_isClickModifyEmbattle = true;
			TryToShowThisStep(GuideStepForDefendMine.StepEnum.DefendMine_ClickAutoDesign);
		}
		else
		{
			_isClickModifyEmbattle = false;
		}
	}

	private void ClickAutoEmBattle(params object[] data)
	{
		if (data == null || data.Length == 0)
		{
			return;
		}
		if (!GuideManager2.instance.guideStepListFor_Mine.IsEnd)//注意点如果上一步没完成，则不会进入这一步
		{
			_isClickAutoEmBattle = false;
			return;
		}
		if ((bool)data[0])
		{
			_isClickAutoEmBattle = true;
			TryToShowThisStep(GuideStepForDefendMine.StepEnum.DefendMine_ClickSaveBtn);
		}
		else
		{
			_isClickAutoEmBattle = false;
		}
	}

	private void ClickSaveEmbattle(params object[] data)
	{
		if (data == null || data.Length == 0)
		{
			return;
		}
		if (!GuideManager2.instance.guideStepListFor_Mine.IsEnd)//注意点如果上一步没完成，则不会进入这一步
		{
			_isClickSaveEmbattle = false;
			return;
		}
		if ((bool)data[0])
		{
			_isClickSaveEmbattle = true;
			TryToShowThisStep(GuideStepForDefendMine.StepEnum.DefendMine_ClickBackBtn);
		}
		else
		{
			_isClickSaveEmbattle = false;
		}
	}

	/// <summary>
	/// The back-button event shows no step; it attempts to close the whole list.
	/// </summary>
	private void ClickGetOffEmbattle(params object[] data)
	{
		if (data == null || data.Length == 0)
		{
			return;
		}
		if (!GuideManager2.instance.guideStepListFor_Mine.IsEnd)//注意点如果上一步没完成，则不会进入这一步
		{
			_isClickGetOffEmbattle = false;
			return;
		}
		if ((bool)data[0])
		{
			_isClickGetOffEmbattle = true;
			TryEndThisGuideList();
		}
		else
		{
			_isClickGetOffEmbattle = false;
		}
	}

	/// <summary>
	/// Ignores its data and recomputes the level flag by comparing the player's general degree with
	/// the unlock level configured for guide type 12; an equal level counts as unlocked.
	/// </summary>
	private void ChangePlayerLevel(params object[] data)
	{
		DicGuideType dicGuideType = LocalConfigManager.Instance.GetDicGuideTypeByItemId(12);
		if (PlayerData.Instance.playerRoleDegree.generalDegree >= dicGuideType.unlockLevel)
		{
			_isRoleLevelOk = true;
		}
		else { _isRoleLevelOk = false; }
	}

	#endregion
}
#region Class GuideNewBaseItem
public class GuideNewBaseItem : BaseGuideStepDescForCustom
{
	public int NewStepId;//这是标记当前有步骤值
	public bool HasSendTalkingData;
	/// <summary>
	/// Pre-creates every descriptor and both condition lists, so step definitions can assign single
	/// fields, and steps that set no conditions still hold empty lists.
	/// </summary>
	public GuideNewBaseItem()
	{
		descForShowjiantou = new ParamForShowjianTou();
		descFor3D = new ParamFor3D();

		descFor3DSpecial = new ParamFor3DSpecial();
		listForCanShow = new List<GuideStepAsset>();
		listForCanSkipAndMoveNext = new List<GuideStepAsset>();
	}
}
#endregion
