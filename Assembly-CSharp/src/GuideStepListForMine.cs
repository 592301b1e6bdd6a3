/*
 * Runs a click-through tutorial for the resource-mine feature. Init builds an ordered list of
 * guide steps. Each step carries window or game-state predicates that gate its display, optional
 * predicates that let it be skipped, and a first-show analytics callback. TryToShowThisStep and
 * ForceTriggerThisStep move the shared clientStepId cursor through _mListForDone, reporting
 * progress to the server with Guide_Prompt_Finish_Req and calling showThisStep.
 * TryEndThisGuideList and IsTheEnd close the guide once the cursor equals the step count, removing
 * it from GuideManager2's task list. guiWindowShowHandler supplies the world target for the
 * gold-field step when the mine window opens.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuideStepListForMine : BaseGuideStepListContr<GuideNewBaseItem>
{
	/// <summary>
	/// Guide type id passed to every server progress request and every SendTalkingData call in this
	/// class.
	/// </summary>
	public int TypeId = 1;

	/// <summary>
	/// Step at position clientStepId, refreshed at the start of each TryToShowThisStep pass and
	/// used as the starting point for the reverse searches there.
	/// </summary>
	GuideStepForMine _currentStep;

	GameObject HelpDianJi;


	#region --------------------- Init ---------------------

	/// <summary>
	/// Steps are added in display order before base.Init runs. After the entry step, which sets
	/// none, NewStepId runs 1 to 12. The numbered comments (1, 2, ... with 6 and 11 absent) are not
	/// NewStepId values.
	/// </summary>
	public void Init()
	{
		GuideStepForMine temp;

		// 1
		temp = new GuideStepForMine ();
		// Only this step sets beEntry. It and the gold-field step are the two that use the Bg
		// background with a talk text read from config.
		temp.beEntry = true;
		temp.TryCheckTargetGuiWinShow = true;
		temp.BgArrowState = Bg_Arrow_State.Bg;
		temp.talk = LocalConfigManager.Instance.GetGuideWordById(20000007);
		temp.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D ()
		{
			ableShowInNGUI = true,
		};
		temp.descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou(){
			dircJian = GuiGuide.directionJianTou.upRight,
			dircNPC = GuiGuide.directionNPC.right,
		};
		// The entry step is gated on the role reaching the configured unlock level and the main
		// window being visible.
		temp.listForCanShow = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsRoleDegreeAbove8ForStepAsset,
			},

			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGuiMainForStepAsset,
			},
		};

		// Every first-show callback reports one number twice, once with true and once with false.
		// The numbers used are 1 to 5 for the first five steps, 5 again for the attack AutoDesign
		// step, then 7 to 13.
		temp.OnCallBackAtFirst = (go) => {
			SendTalkingData(TypeId, 1, true);
			SendTalkingData(TypeId, 1, false);
		};

		this.Add<GuideStepForMine> (temp);

		// 2
		temp = new GuideStepForMine ();
		temp.step = GuideStepForMine.StepEnum.GuideMine_GrabClickListOptionBtn;
		temp.NewStepId = 1;
		temp.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D ()
		{
			ableShowInNGUI = true,
		};
		temp.descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou(){
			dircJian = GuiGuide.directionJianTou.right,
		};
		// IsNotToggleBattleMineInGuiChallenge gates this step, while the next step uses
		// IsToggleBattleMineInGuiChallenge instead. Once the challenge window is shown, exactly
		// one of the two steps can match.
		temp.listForCanShow = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsRoleDegreeAbove8ForStepAsset,
			},

			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGuiMainForStepAsset,
			},

			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGuiChallenge,
			},

			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsNotToggleBattleMineInGuiChallenge,
			},
		};

		temp.OnCallBackAtFirst = (go) => {
			SendTalkingData(TypeId, 2, true);
			SendTalkingData(TypeId, 2, false);
		};

		this.Add<GuideStepForMine> (temp);

		// 3
		temp = new GuideStepForMine ();
		temp.step = GuideStepForMine.StepEnum.GuideMine_GrabClickGrabBtn;
		temp.NewStepId = 2;
		temp.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D ()
		{
			ableShowInNGUI = true,
		};
		temp.descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou(){
			dircJian = GuiGuide.directionJianTou.leftUp,
		};
		temp.listForCanShow = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsRoleDegreeAbove8ForStepAsset,
			},

			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGuiMainForStepAsset,
			},

			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGuiChallenge,
			},

			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsToggleBattleMineInGuiChallenge,
			},
		};

		temp.OnCallBackAtFirst = (go) => {
			SendTalkingData(TypeId, 3, true);
			SendTalkingData(TypeId, 3, false);
		};

		this.Add<GuideStepForMine> (temp);

		// 4
		temp = new GuideStepForMine ();
		// This step points at a world object rather than an NGUI widget. guiWindowShowHandler
		// registers its target under key 3, which equals this step's NewStepId.
		temp.step = GuideStepForMine.StepEnum.GuideMine_GrabClickGoldField3D;
		temp.tryShowCentre = true;
		temp.NewStepId = 3;
		temp.BgArrowState = Bg_Arrow_State.Bg;
		temp.talk = LocalConfigManager.Instance.GetGuideWordById(20000008);
		temp.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D ()
		{
			ableShowInWorld = true,
		};
		temp.listForCanShow = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGuiMineForStepAsset,
			},
		};
		temp.OnCallBackAtFirst = (go) => {
			SendTalkingData(TypeId, 4, true);
			SendTalkingData(TypeId, 4, false);
		};

		this.Add<GuideStepForMine> (temp);

		// 5
		temp = new GuideStepForMine ();
		temp.step = GuideStepForMine.StepEnum.GuideMine_GrabClickAttackBtn;
		temp.NewStepId = 4;
		temp.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D ()
		{
			ableShowInNGUI = true,
		};
		// From here through the result-close step, Is101occupiedForStepAsset is listed as a skip
		// condition. Once mine 101 reaches SelfContend these grab steps become skip candidates,
		// which TryToShowThisStep tests through TryIterateReverseForCanSkipAndNextTrigger.
		temp.listForCanSkipAndMoveNext = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = Is101occupiedForStepAsset,
			},
		};
		temp.listForCanShow = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGUIMineTransNPCShowAnd101ForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsMine101Data,
			},
		};
		temp.OnCallBackAtFirst = (go) => {
			SendTalkingData(TypeId, 5, true);
			SendTalkingData(TypeId, 5, false);
		};

		this.Add<GuideStepForMine> (temp);

		// 7
		temp = new GuideStepForMine ();
		temp.step = GuideStepForMine.StepEnum.GuideMine_GrabClickAutoDesign;
		temp.NewStepId = 5;
		temp.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D ()
		{
			ableShowInNGUI = true,
		};
		temp.listForCanSkipAndMoveNext = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = Is101occupiedForStepAsset,
			},
		};
		temp.listForCanShow = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsInMineBattleDataForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGUIBattleFormationForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsNormalGuiFormationForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsMine101Data,
			},
		};
		temp.OnCallBackAtFirst = (go) => {
			SendTalkingData(TypeId, 5, true);
			SendTalkingData(TypeId, 5, false);
		};

		this.Add<GuideStepForMine> (temp);

		// 8
		temp = new GuideStepForMine ();
		temp.step = GuideStepForMine.StepEnum.GuideMine_GrabClickStartFightBtn;
		// canForceShow lets TryToShowThisStep jump the cursor forward to this step when it is
		// requested ahead of clientStepId. Steps without it fall back to a full search instead.
		temp.canForceShow = true;
		temp.NewStepId = 6;
		temp.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D ()
		{
			ableShowInNGUI = true,
		};
		temp.listForCanSkipAndMoveNext = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = Is101occupiedForStepAsset,
			},
		};
		temp.listForCanShow = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsInMineBattleDataForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGUIBattleFormationForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsNormalGuiFormationForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsMyArmyInBattleAreaForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsMine101Data,
			},
		};
		temp.OnCallBackAtFirst = (go) => {
			SendTalkingData(TypeId, 7, true);
			SendTalkingData(TypeId, 7, false);
		};

		this.Add<GuideStepForMine> (temp);

		// 9
		temp = new GuideStepForMine ();
		temp.step = GuideStepForMine.StepEnum.GuideMine_GrabClickCloseResultBtn;
		temp.canForceShow = true;
		temp.NewStepId = 7;
		temp.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D ()
		{
			ableShowInNGUI = true,
		};
		temp.listForCanSkipAndMoveNext = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = Is101occupiedForStepAsset,
			},
		};
		temp.listForCanShow = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsInMineBattleDataForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGUIBattleResultForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsMine101Data,
			},
		};
		temp.OnCallBackAtFirst = (go) => {
			SendTalkingData(TypeId, 8, true);
			SendTalkingData(TypeId, 8, false);
		};

		this.Add<GuideStepForMine> (temp);

		// 10
		temp = new GuideStepForMine ();
		temp.step = GuideStepForMine.StepEnum.GuideMine_DefenceClickDefenceBtn;
		temp.NewStepId = 8;
		temp.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D ()
		{
			ableShowInNGUI = true,
		};
		// The defence-click step lists an open formation window in mine formation type as its skip
		// conditions.
		temp.listForCanSkipAndMoveNext = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGUIBattleFormationForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsMineTypeForGuiFormationForStepAsset,
			},
		};
		temp.listForCanShow = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGUIMineTransSelfShowAnd101ForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsMine101Data,
			},
		};
		temp.OnCallBackAtFirst = (go) => {
			SendTalkingData(TypeId, 9, true);
			SendTalkingData(TypeId, 9, false);
		};

		this.Add<GuideStepForMine> (temp);

		// 12
		temp = new GuideStepForMine();
		temp.step = GuideStepForMine.StepEnum.GuideMine_DefenceClickModifyBtn;
		temp.canForceShow = true;
		temp.NewStepId = 9;
		temp.descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou(){
			dircJian = GuiGuide.directionJianTou.downLeft,
		};
		temp.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D ()
		{
			ableShowInNGUI = true,
		};
		temp.listForCanShow = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGUIBattleFormationForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsMineTypeForGuiFormationForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsMine101Data,
			},
		};
		temp.OnCallBackAtFirst = (go) => {
			SendTalkingData(TypeId, 10, true);
			SendTalkingData(TypeId, 10, false);
		};

		this.Add<GuideStepForMine> (temp);

		// 13
		temp = new GuideStepForMine ();
		temp.step = GuideStepForMine.StepEnum.GuideMine_DefenceClickAutoDesign;
		temp.NewStepId = 10;
		temp.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D ()
		{
			ableShowInNGUI = true,
		};
		temp.listForCanShow = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGUIBattleFormationForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsMineTypeForGuiFormationForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGUIMinePartInBattleFormation,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsMine101Data,
			},
		};
		temp.OnCallBackAtFirst = (go) => {
			SendTalkingData(TypeId, 11, true);
			SendTalkingData(TypeId, 11, false);
		};

		this.Add<GuideStepForMine> (temp);

		// 14
		temp = new GuideStepForMine ();
		temp.step = GuideStepForMine.StepEnum.GuideMine_DefenceClickSaveBtn;
		temp.NewStepId = 11;
		temp.descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou(){
			dircJian = GuiGuide.directionJianTou.left,
		};
		temp.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D ()
		{
			ableShowInNGUI = true,
		};
		temp.listForCanShow = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGUIBattleFormationForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsMineTypeForGuiFormationForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGUIMinePartInBattleFormation,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsMine101Data,
			},
		};
		temp.OnCallBackAtFirst = (go) => {
			SendTalkingData(TypeId, 12, true);
			SendTalkingData(TypeId, 12, false);
		};

		this.Add<GuideStepForMine> (temp);

		// 15
		temp = new GuideStepForMine ();
		temp.step = GuideStepForMine.StepEnum.GuideMine_DefenceClickBackBtn;
		temp.NewStepId = 12;
		temp.descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou(){
			dircJian = GuiGuide.directionJianTou.rightDown,
		};
		temp.descFor3D = new BaseGuideStepDescForCustom.ParamFor3D ()
		{
			ableShowInNGUI = true,
		};
		temp.listForCanShow = new List<GuideStepAsset> () {
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGUIBattleFormationForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsMineTypeForGuiFormationForStepAsset,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsShowGUIMinePartInBattleFormation,
			},
			new GuideStepAsset ()
			{
				CanExecuterThisStep = IsMine101Data,
			},
		};

		temp.OnCallBackAtFirst = (go) => {
			SendTalkingData(TypeId, 13, true);
			SendTalkingData(TypeId, 13, false);
		};

		this.Add<GuideStepForMine> (temp);

		base.Init ();
	}

	#endregion

	#region --------------------- 进度相关 ---------------------

	/// <summary>
	/// Finishes the guide only when the cursor has reached the step count. Guards return early when
	/// the guide has already ended and nothing is showing, when no steps are loaded, or when
	/// clientStepId is negative.
	/// </summary>
	public void TryEndThisGuideList()
	{
		// An ended guide still goes on to the later checks while Showing is true.
		if(this.IsEnd && this.Showing == false)
		{
			return;
		}

		if(this._mListForDone.Count == 0)
		{
			// 未解锁
			return;
		}

		if(this.clientStepId < 0)
		{
			// 未进行这一步
			return;
		}

		// The list removes itself before asking the task controller to iterate, so the next task
		// is chosen without this guide. IsEnd is set last, so a later call stops at the first
		// guard once nothing is showing.
		if (IsTheEnd ()) {
			GuiGuide.Instance.hideByAlpha ();

			// 移除自己
			GuideManager2.instance.taskListContr.RemoveMe (this);
			GuideManager2.instance.taskListContr.IteriateTask ();

			this.IsEnd = true;
			return;
		}
	}

	/// <summary>
	/// Decides which step to show for the request pStep and keeps clientStepId and the server in
	/// step with it. pStep's integer value is used directly as an index into _mListForDone and
	/// compared with clientStepId, so StepEnum values need to line up with the order of Add in
	/// Init. Guide_IterateAll means search from the current step instead. Several branches call
	/// this method again, either with the step found or with Guide_IterateAll.
	/// </summary>
	public void TryToShowThisStep(GuideStepForMine.StepEnum pStep)
	{
		if (this.IsEnd) {
			return;
		}
			
		// -1 means no step has been reached yet. A cursor at or past Count means the guide is
		// complete, which is what IsTheEnd tests.
		if (this.clientStepId == -1 || this.clientStepId >= this._mListForDone.Count) {
			return;
		}

		// 当前步骤
		this._currentStep = this._mListForDone [this.clientStepId] as GuideStepForMine;

		GuideStepForMine reTempStep = null;
		if (pStep != GuideStepForMine.StepEnum.Guide_IterateAll) {
			reTempStep = this._mListForDone [(int)pStep] as GuideStepForMine;
		}

		// 1 反向迭代是否可跳过 + 下一步可用 (AutoDesign) (可以走一步)
		GuideNewBaseItem tempStepItem = null;
		// Case 1: a skip-and-next match moves the cursor to the found step's NewStepId and reports
		// NewStepId + 1. The method then recurses with that step's enum so the branches below
		// handle it.
		if (reTempStep != null && TryIterateReverseForCanSkipAndNextTrigger (reTempStep, out tempStepItem))
		{
			// 重定义当前步骤
			this.clientStepId = tempStepItem.NewStepId;

			// 通知服务器
			NetSender.Instance.Guide_Prompt_Finish_Req (TypeId, this.clientStepId + 1, (p) => {
				Debug.Log("fkhdlk");
			});

			this.TryToShowThisStep ((tempStepItem as GuideStepForMine).step);
		} else if (pStep == GuideStepForMine.StepEnum.Guide_IterateAll) {
			// 2 向前查找可用步骤 (检测条件满足)
			GuideNewBaseItem tempStepItem2;
			if (TryIterateForReverseForCanTrigger (this._currentStep, out tempStepItem2))
			{
				// Only at the very start, when the search returns the step already at cursor 0, is
				// progress 1 reported and the cursor set to 1 before that step is shown. Any other
				// match on the current step returns without showing it again. A match on a
				// different step is shown without moving the cursor.
				if ( // 匹配到的当前步骤开通, 并且是需要检测条件的步骤, 大于服务器列表
					this._currentStep.NewStepId == tempStepItem2.NewStepId
					&& tempStepItem2.NewStepId == this.clientStepId
					&& this.clientStepId == 0
				)
				{
					// 通知服务器
					NetSender.Instance.Guide_Prompt_Finish_Req (TypeId, this.clientStepId + 1, (p) => {
						Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as rennotia.Guide_Prompt_Finish_Res).errorCode + "  ");
					});

					this.clientStepId = 1;
				}
				else if (this._currentStep.NewStepId == tempStepItem2.NewStepId)
				{
					// 步骤匹配不继续
					return;
				}

				this.showThisStep (tempStepItem2);
			}
		} else {
			
			// Case 3 first rechecks pStep's own trigger conditions and falls back to a full search
			// from the current step if they fail.
			if (!reTempStep.CanIterateListForTrigger ())
			{
				// can show 不通过, 重新调用
				this.TryToShowThisStep (GuideStepForMine.StepEnum.Guide_IterateAll);
				return;
			}

			// 3 pStep == clientStepId, 顺利执行
			if ((int)pStep == this.clientStepId)
			{
				// 通知服务器
				NetSender.Instance.Guide_Prompt_Finish_Req (TypeId, this.clientStepId + 1, (p) => {
					Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as rennotia.Guide_Prompt_Finish_Res).errorCode + "  ");
				});
				showThisStep (this._currentStep);

				this.clientStepId++;
			}
			else if ((int)pStep > this.clientStepId)
			{
				// 4 pstep > clientStepId, 检查是否可以强制显示
				if (reTempStep.canForceShow) {
					// 通知服务器
					NetSender.Instance.Guide_Prompt_Finish_Req (TypeId, (int)pStep + 1, (p) => {
						Debug.Log("fkhdlk");
					});
					this.clientStepId = (int)pStep + 1;
					this.showThisStep (reTempStep);
				} else {
					this.TryToShowThisStep (GuideStepForMine.StepEnum.Guide_IterateAll);
				}
			}
			else if ((int)pStep < this.clientStepId)
			{
				// 5 pstep < clientStepId, 重放场景
				GuideNewBaseItem tempStepItem3;
				if (TryIterateForReverseForCanTrigger (this._currentStep, out tempStepItem3)) {
					this.showThisStep (tempStepItem3);
				}
			}
		}
	}

	#endregion


	#region ---------------------  强制显示接口 ---------------------

	/// <summary>
	/// Jumps straight to a step without checking its show conditions. Unlike TryToShowThisStep, it
	/// looks the step up by NewStepId rather than by list index, and a step with that NewStepId has
	/// to exist because the result is dereferenced. The analytics calls go false then true, the
	/// reverse of the first-show callbacks. A beEnd step is shown and the list leaves the task
	/// controller without setting IsEnd. Any other step reports step + 1, is shown, and advances
	/// the cursor to step + 1.
	/// </summary>
	public virtual void ForceTriggerThisStep(GuideStepForMine.StepEnum step)
	{
		if(this.IsEnd)
		{
			return;
		}

		// 设置顶级步骤
		this.clientStepId = (int)step;

		GuideStepForMine tempForStep = (this._mListForDone.Find(u=>u.NewStepId == (int)step)) as GuideStepForMine;

		SendTalkingData (TypeId, (int)step, false);
		SendTalkingData (TypeId, (int)step, true);

		if(tempForStep.beEnd)
		{
			showThisStep(tempForStep);

			GuideManager2.instance.taskListContr.RemoveMe(this);

			Debug.Log("finishThisStep return " + this.clientStepId);
			return;
		}
		else
		{
			// 通知服务器
			NetSender.Instance.Guide_Prompt_Finish_Req (TypeId, (int)step + 1, (p) => {
				Debug.Log("fkhdlk");
			});

			Debug.Log("finishThisStep  " + this.clientStepId);

			showThisStep(tempForStep);

			this.clientStepId++;
		}
	}

	#endregion

	#region ---------------------  5 结束处理 ---------------------

	/// <summary>
	/// Example: with 13 entries in _mListForDone, cursor 13 is the end and cursor 12 is not. A
	/// cursor beyond Count also returns false.
	/// </summary>
	public bool IsTheEnd()
	{
		// 如果判断结尾, 那么步骤数应等于ClientId
		if(this._mListForDone.Count == this.clientStepId)
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// Only updates the flag. Unlike TryEndThisGuideList, it neither hides the guide nor removes it
	/// from the task list.
	/// </summary>
	public void CheckIsEnd()
	{
		this.IsEnd = this.IsTheEnd ();
	}

	#endregion


	// guiGuide 设置完数据之后
	#region --------------------- Called By GUIManger.GuiWindow.doCore In GuiGuide.initNew ---------------------

	public void guiWindowShowHandler(object data)
	{
		// Only the mine window is handled. Key 3 is the NewStepId of the gold-field step, whose
		// pointer then targets mine 101's building object in the world.
		if(data is GUIMine)
		{
			// When mine 101's data is not loaded yet, no target is set for the step.
			ResourceMineData.MineBuildingData _mTemp = ResourceMineData.Instance.GetMineBuildingData (101);
			if (_mTemp != null)
			{
				setDicForGuideStepAndTrans(3, _mTemp.building.gameObject);
			}
		}
	}

	#endregion


	/// <summary>
	/// Returns IsMine101Data, that is, whether the currently selected mine is mine 101. No battle
	/// state is read.
	/// </summary>
	public bool IsResourceBattleFinished()
	{
		return this.IsMine101Data ();
	}


	#region --------------------- StepAsset(用于替代委托) ---------------------

	/// <summary>
	/// Compares the player's general degree with the unlockLevel of guide type config item 1, where
	/// an equal value counts as reached. The threshold comes from config.
	/// </summary>
	bool IsRoleDegreeAbove8ForStepAsset()
	{
		rennotia.DicGuideType _mTemp;
		_mTemp = LocalConfigManager.Instance.GetDicGuideTypeByItemId (1);
		if((int)PlayerData.Instance.playerRoleDegree.generalDegree >= _mTemp.unlockLevel)
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// Returns false while mine 101 has no data, so the skip lists that use it cannot match before
	/// that data exists.
	/// </summary>
	bool Is101occupiedForStepAsset()
	{
		ResourceMineData.MineBuildingData _mTemp;
		_mTemp = ResourceMineData.Instance.GetMineBuildingData (101);
		if(_mTemp != null && _mTemp.mineBuildingState == ResourceMineData.EMineBuildingState.SelfContend)
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// Each window-visibility check in this region treats a window that GUIManager does not return
	/// as not shown.
	/// </summary>
	bool IsShowGuiMineForStepAsset()
	{
		GUIWindow _mTemp = GUIManager.Instance.GetWindow<GUIMine> ();
		if(_mTemp == null)
		{
			return false;
		}

		return _mTemp.isShow;
	}

	bool IsShowGuiMainForStepAsset()
	{
		GUIWindow _mTemp = GUIManager.Instance.GetWindow<GUIMain> ();
		if(_mTemp == null)
		{
			return false;
		}

		return _mTemp.isShow;
	}

	bool IsShowGuiChallenge(){
		GUIWindow _mTemp = GUIManager.Instance.GetWindow<GUIChallenge> ();
		if(_mTemp == null)
		{
			return false;
		}

		return _mTemp.isShow;
	}

	/// <summary>
	/// Requires a selected mine whose id is 101 and a mine dialog whose NPC part is shown. The self
	/// variant below differs only in calling IsTransSelfShow.
	/// </summary>
	bool IsShowGUIMineTransNPCShowAnd101ForStepAsset()
	{
		if(ResourceMineData.Instance.selectMineData == null)
		{
			return false;
		}

		if(ResourceMineData.Instance.selectMineData.building.data.resMineID == 101)
		{
			GUIWindow _mTemp = GUIManager.Instance.GetWindow<GUIMineDialog> ();
			if(_mTemp == null)
			{
				return false;
			}

			return (_mTemp as GUIMineDialog).IsTransNPCShow();
		}

		return false;
	}

	/// <summary>
	/// Used by every step from the attack step onward. Returns false when no mine is selected.
	/// </summary>
	bool IsMine101Data()
	{
		if(ResourceMineData.Instance.selectMineData == null)
		{
			return false;
		}

		return ResourceMineData.Instance.selectMineData.building.data.resMineID == 101;
	}

	bool IsShowGUIMineTransSelfShowAnd101ForStepAsset()
	{
		if(ResourceMineData.Instance.selectMineData == null)
		{
			return false;
		}

		if(ResourceMineData.Instance.selectMineData.building.data.resMineID == 101)
		{
			GUIWindow _mTemp = GUIManager.Instance.GetWindow<GUIMineDialog> ();
			if(_mTemp == null)
			{
				return false;
			}

			return (_mTemp as GUIMineDialog).IsTransSelfShow();
		}

		return false;
	}

	bool IsInMineBattleDataForStepAsset()
	{
		return BattleData.Instance.battleType == BattleData.EBattleType.ResourceMine ? true : false;
	}

	bool IsShowGUIBattleFormationForStepAsset()
	{
		GUIWindow _mTemp = GUIManager.Instance.GetWindow<GUIBattleFormation> ();
		if(_mTemp == null)
		{
			return false;
		}

		return _mTemp.isShow;
	}

	/// <summary>
	/// Existence and visibility are checked before the cast, so IsMineBattleFormatinShow runs only
	/// on a visible formation window.
	/// </summary>
	bool IsShowGUIMinePartInBattleFormation()
	{
		GUIWindow _mTemp = GUIManager.Instance.GetWindow<GUIBattleFormation> ();
		if(_mTemp == null)
		{
			return false;
		}

		if(_mTemp.isShow == false)
		{
			return false;
		}

		return (_mTemp as GUIBattleFormation).IsMineBattleFormatinShow();
	}

	bool IsShowGUIBattleResultForStepAsset()
	{
		GUIWindow _mTemp = GUIManager.Instance.GetWindow<GUIBattleResult> ();
		if(_mTemp == null)
		{
			return false;
		}

		return _mTemp.isShow;
	}

	/// <summary>
	/// Tests for the formationType whose integer value is 0. The attack AutoDesign and start-fight
	/// steps require this, while the defence steps require IsMineTypeForGuiFormationForStepAsset
	/// instead.
	/// </summary>
	bool IsNormalGuiFormationForStepAsset()
	{
		return (int)BattleData.Instance.formationType == 0 ? true : false;
	}

	bool IsMineTypeForGuiFormationForStepAsset()
	{
		return BattleData.Instance.formationType == BattleData.EFormationType.ResourceMineFormation;
	}

	bool IsMyArmyInBattleAreaForStepAsset()
	{
		// A non-empty attacker list. Only the start-fight step uses this check.
		return BattleData.Instance.listArmyControlAttacker.Count > 0 ? true : false;
	}

	#endregion


	/// <summary>
	/// Returns true unconditionally; no state is read.
	/// </summary>
	public bool IsSetMeTaskTop()
	{
		return true;
	}

	/// <summary>
	/// Both toggle checks return false when the challenge window is missing or hidden, so they are
	/// not exact opposites. Only while the window is shown does exactly one of them hold.
	/// </summary>
	public bool IsToggleBattleMineInGuiChallenge()
	{
		GUIChallenge gui = GUIManager.Instance.GetWindow<GUIChallenge>();
		if(gui == null || gui.isShow == false){
			return false;
		}

		return gui.IsToggleBattleMine();
	}

	public bool IsNotToggleBattleMineInGuiChallenge(){
		GUIChallenge gui = GUIManager.Instance.GetWindow<GUIChallenge>();
		if(gui == null || gui.isShow == false){
			return false;
		}

		return !gui.IsToggleBattleMine();
	}
}
