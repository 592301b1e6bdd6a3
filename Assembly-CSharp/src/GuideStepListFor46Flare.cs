/*
 * Runs a two-step flare guide whose steps are gated by condition callbacks. clientStepId is the
 * index of the next step, and it starts at -1. TryToShowThisStep picks a step to display and
 * reports progress as clientStepId+1. Once clientStepId equals the step count, TryEndThisGuideList
 * hides the guide, leaves GuideManager2's task stack and lets the other tasks show.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GuideStepListFor46Flare : BaseGuideStepListContr<GuideNewBaseItem>
{
	/// <summary>
	/// Guide id sent with every finish request and talking-data call here.
	/// </summary>
	public int TypeId = 4;

	private int _clientId = -1;

	private GuideStepFor4Flare _currentStep;

	private GameObject HelpDianJi;

	/// <summary>
	/// Stores any value without checks; 0 and 1 only add a debug log.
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
			{
				Debug.Log("ss");
			}
			if (value == 0)
			{
				Debug.Log("ss");
			}
			_clientId = value;
		}
	}

	/// <summary>
	/// Steps are read back from _mListForDone by enum value, so the first item, whose step is left
	/// at ShowFlare, is expected at index 0 and ShowFlareTarget at index 1.
	/// </summary>
	public void Init()
	{
		GuideStepFor4Flare item = new GuideStepFor4Flare
		{
			descFor3D = new BaseGuideStepDescForCustom.ParamFor3D
			{
				ableShowInNGUI = true
			},
			listForCanShow = new List<GuideStepAsset>
			{
				new GuideStepAsset
				{
					CanExecuterThisStep = IsGUIBattleShow
				},
				new GuideStepAsset
				{
					CanExecuterThisStep = Is4Scence
				}
			},
			OnCallBackAtFirst = delegate
			{
				SendTalkingData(TypeId, 1, true);
				SendTalkingData(TypeId, 1, false);
			}
		};
		Add(item);
		item = new GuideStepFor4Flare
		{
			step = GuideStepFor4Flare.StepEnum.ShowFlareTarget,
			NewStepId = 1,
			IsShowShouJianTou = true,
			tryShowCentre = true,
			descFor3D = new BaseGuideStepDescForCustom.ParamFor3D
			{
				ableShowInWorld = true
			},
			listForCanShow = new List<GuideStepAsset>
			{
				new GuideStepAsset
				{
					CanExecuterThisStep = IsGUIBattleShow
				},
				new GuideStepAsset
				{
					CanExecuterThisStep = Is4Scence
				},
				new GuideStepAsset
				{
					CanExecuterThisStep = IsClientIdShowFlareTarget
				}
			},
			OnCallBackAtFirst = delegate
			{
				// The loaded prefab only carries the crowded-units position; a new empty
				// GameObject copies that position and becomes the 3D target of the step with
				// NewStepId 1.
				HelpDianJi = Resources.Load("Prefab/Particle/ParticlePrefab/help/HelpDianJi") as GameObject;
				HelpDianJi.transform.position = BattleHelpUtil.GetCrowdedUnitsPosition(true);
				GameObject gameObject2 = new GameObject();
				gameObject2.transform.position = HelpDianJi.transform.position;
				GuideStepFor4Flare guideStepFor4Flare = _mListForDone.Find((GuideNewBaseItem u) => u.NewStepId == 1) as GuideStepFor4Flare;
				guideStepFor4Flare.descFor3D.obj3D = gameObject2;
				SendTalkingData(TypeId, 2, true);
				SendTalkingData(TypeId, 2, false);
			}
		};
		Add(item);
		base.Init();
	}

	/// <summary>
	/// Runs unless the list has ended and is no longer showing, and reports every step from
	/// clientStepId to the last as finished. Example: with two steps and clientStepId 1, only step
	/// 2 is sent; clientStepId and IsEnd stay unchanged.
	/// </summary>
	public void FinishTalkingData()
	{
		if (!base.IsEnd || base.Showing)
		{
			if (_mListForDone.Count != 0)
			{
				if (clientStepId < 0)
				{
					return;
				}
				for (int i = clientStepId; i < _mListForDone.Count; i++)
				{
					NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, i + 1, delegate
					{
					});
					SendTalkingData(TypeId, i + 1, true);
					SendTalkingData(TypeId, i + 1, false);
				}
			}
		}
	}

	public void TryEndThisGuideList()
	{
		if ((base.IsEnd && !base.Showing) || _mListForDone.Count == 0 || clientStepId < 0)
		{
			return;
		}
		if (IsTheEnd())
		{
			// RemoveMe comes before IteriateTask so that this list is not among the entries asked
			// to show a step.
			GuiGuide.Instance.hideByAlpha();
			GuideManager2.instance.taskListContr.RemoveMe(this);
			GuideManager2.instance.taskListContr.IteriateTask();
			base.IsEnd = true;
		}
	}

	public void TryToShowThisStep(GuideStepFor4Flare.StepEnum pStep)
	{
		// clientStepId must index an existing step; _currentStep is the step due next.
		if (base.IsEnd || clientStepId == -1 || clientStepId >= _mListForDone.Count)
		{
			return;
		}
		_currentStep = (_mListForDone[clientStepId] as GuideStepFor4Flare);
		GuideStepFor4Flare guideStepFor4Flare = null;
		if (pStep != GuideStepFor4Flare.StepEnum.Guide_IterateAll)
		{
			guideStepFor4Flare = (_mListForDone[(int)pStep] as GuideStepFor4Flare);
		}
		GuideNewBaseItem guideNewBaseItem = null;
		// A specific step may hand off to a later triggerable one; clientStepId then jumps to that
		// step's NewStepId and the call repeats for its step.
		if (guideStepFor4Flare != null && TryIterateReverseForCanSkipAndNextTrigger(guideStepFor4Flare, out guideNewBaseItem))
		{
			clientStepId = guideNewBaseItem.NewStepId;
			TryToShowThisStep((guideNewBaseItem as GuideStepFor4Flare).step);
			return;
		}
		// Searches from the current step for one whose conditions pass. If it finds step 0 while
		// at step 0, it reports step 1 and sets clientStepId to 1 before showing it; if it finds
		// the current step in any other case, it shows nothing.
		if (pStep == GuideStepFor4Flare.StepEnum.Guide_IterateAll)
		{
			GuideNewBaseItem item2;
			if (TryIterateForReverseForCanTrigger(_currentStep, out item2))
			{
				if (_currentStep.NewStepId == item2.NewStepId && item2.NewStepId == clientStepId && clientStepId == 0)
				{
					NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, delegate(Packet p)
					{
						Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as rennotia.Guide_Prompt_Finish_Res).errorCode + "  ");
					});
					clientStepId = 1;
				}
				else if (_currentStep.NewStepId == item2.NewStepId)
				{
					return;
				}
				showThisStep(item2);
			}
			return;
		}
		if (!guideStepFor4Flare.CanIterateListForTrigger())
		{
			TryToShowThisStep(GuideStepFor4Flare.StepEnum.Guide_IterateAll);
			return;
		}
		// Asked for exactly the current step, it reports, shows and advances. Example:
		// clientStepId 1 with ShowFlareTarget sends 2 and sets clientStepId to 2.
		if ((int)pStep == clientStepId)
		{
			NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, clientStepId + 1, delegate(Packet p)
			{
				Debug.Log("Guide_Prompt_Finish_Req  send " + (p.data as rennotia.Guide_Prompt_Finish_Res).errorCode + "  ");
			});
			showThisStep(_currentStep);
			clientStepId++;
		}
		else
		{
			// A later step is shown only when canForceShow is set; clientStepId then moves past
			// it.
			if ((int)pStep > clientStepId)
			{
				if (guideStepFor4Flare.canForceShow)
				{
					NetSender.Instance.Guide_Prompt_Finish_Req(TypeId, (int)pStep + 1, delegate(Packet p)
					{
						Debug.Log("fkhdlk");
					});
					clientStepId = (int)pStep + 1;
					showThisStep(guideStepFor4Flare);
				}
				else
				{
					TryToShowThisStep(GuideStepFor4Flare.StepEnum.Guide_IterateAll);
				}
				return;
			}
			GuideNewBaseItem item3;
			if ((int)pStep < clientStepId && TryIterateForReverseForCanTrigger(_currentStep, out item3))
			{
				showThisStep(item3);
			}
		}
	}

	/// <summary>
	/// True only when clientStepId equals the step count, for example 2 after both steps.
	/// </summary>
	public bool IsTheEnd()
	{
		return (_mListForDone.Count != clientStepId) ? false : true;
	}

	public void CheckIsEnd()
	{
		base.IsEnd = IsTheEnd();
	}

	private bool IsGUIBattleShow()
	{
		GUIBattle window = GUIManager.Instance.GetWindow<GUIBattle>();
		// True only when the GUIBattle window exists, the battle is PVE and the window is shown.
		return window == null ? false : (BattleData.Instance.battleType == BattleData.EBattleType.PVE ? window.isShow : false);
	}

	private bool Is4Scence()
	{
		if (CopyData.Instance.selectBattleData == null)
		{
			return false;
		}
		if (CopyData.Instance.selectCopyData == null)
		{
			return false;
		}
		// Matches three fixed battleID/copyID pairs; missing selection data gives false.
		if (CopyData.Instance.selectBattleData.battleID == 130101001 && CopyData.Instance.selectCopyData.copyID == 131101004)
		{
			return true;
		}
		if (CopyData.Instance.selectBattleData.battleID == 130201001 && CopyData.Instance.selectCopyData.copyID == 131201004)
		{
			return true;
		}
		return (CopyData.Instance.selectBattleData.battleID != 130301001 || CopyData.Instance.selectCopyData.copyID != 131301004) ? false : true;
	}

	private bool IsClientIdShowFlare()
	{
		return (clientStepId != 0) ? false : true;
	}

	private bool IsClientIdShowFlareTarget()
	{
		return (clientStepId != 1) ? false : true;
	}

	public bool IsSetMeTaskTop()
	{
		return true;
	}
}
