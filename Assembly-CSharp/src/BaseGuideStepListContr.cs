/*
 * Holds one guide's ordered step list and decides which step should show next. Steps are appended
 * with Add, then Init copies them into a reversed list that the TryIterate methods walk from the
 * last step backwards, checking each step's own condition methods. clientStepId is the progress
 * index that GuideManager2 writes from server replies, and IsOver compares it with the step count.
 * showThisStep arbitrates between lists through the shared Priority on
 * GuideManager2.instance.taskListContr, so that one list at a time has Showing set when the
 * GuiGuide window opens.
 */
using System;
using UnityEngine;

using System.Collections.Generic;
	//指导管理：指导步骤，指导序列，优先级列表，内操作
	//步骤管理：所有列表，需要显示，隐藏，步骤序列
public class BaseGuideStepListContr<T> where T: GuideNewBaseItem
{
	/// <summary>
	/// Progress index into _mListForDone. It equals the step count once every step is finished,
	/// which is what IsOver tests.
	/// </summary>
	public int clientStepId;
	/// <summary>
	/// Steps in the order they were added. It is public because GuideManager2 compares its Count
	/// with clientStepId.
	/// </summary>
	public List<T> _mListForDone = new List<T>();
	/// <summary>
	/// Reversed copy built by Init. Later Add calls do not reach it until Init runs again.
	/// </summary>
	private List<T> _mListFordoneReverse = new List<T>();

	private LinkedList<GuideNewBaseItem> _linkList = new LinkedList<GuideNewBaseItem>();

	/// <summary>
	/// Starts true, so a list counts as ended until something sets IsEnd to false.
	/// </summary>
	private bool _isEnd = true;
	private GameObject HelpDianJi;

	public bool Showing;

	/// <summary>
	/// Reads true whenever GuideManager.Instance.ableGuide is set, whatever the stored value is.
	/// Only when that flag is off does the stored _isEnd decide. The setter always stores the
	/// value.
	/// </summary>
	public virtual bool IsEnd
	{
		get
		{
			if (GuideManager.Instance.ableGuide)
			{
				return true;
			}
			return this._isEnd;
		}
		set
		{
			this._isEnd = value;
		}
	}
	/// <summary>
	/// Example: with 5 steps, clientStepId 5 gives true, while 4 gives false, and so does any value
	/// above 5.
	/// </summary>
	public  bool IsOver()
	{
		if (clientStepId == _mListForDone.Count)
		{
			return true;
		}
		return false;
	}
	/// <summary>
	/// Empties the step list and its reversed copy. clientStepId is left unchanged.
	/// </summary>
	public  void Clear()
	{
		_mListForDone.Clear();
		_mListFordoneReverse.Clear();
	}
	public  void Add<U>(U step) where U : T
	{
		_mListForDone.Add(step);
	}
	/// <summary>
	/// Must run after all Add calls. GetRange(0, Count) copies the list, so reversing the copy
	/// leaves _mListForDone in its original order: steps with ids 0, 1, 2 give 2, 1, 0.
	/// </summary>
	public void Init()
	{
		_mListFordoneReverse = _mListForDone.GetRange(0, _mListForDone.Count);
		_mListFordoneReverse.Reverse();
	}

	//判定是否存在后置引导
	public bool TryGetNextStepDescByStepInListDone(GuideNewBaseItem step, out GuideNewBaseItem vStepDesc)
	{
		// Returns false when the linked list has no nodes. Otherwise FindLast takes the last node
		// equal to step and returns the node after it. If there is no match, or the match is the
		// final node, the result is also false.
		if (_linkList.Count == 0)
		{
			vStepDesc = null;
			return false;
		}
		LinkedListNode<GuideNewBaseItem> node = _linkList.FindLast(step);

		if (node != null && node.Next != null)
		{
			vStepDesc = node.Next.Value;
			return true;
		}
		vStepDesc = null;
		return false;
	}

	/// <summary>
	/// Works in two passes. The first pass collects, in reversed order, every step whose NewStepId
	/// is at least the client step's and whose skip conditions all pass. The second pass asks
	/// TryGetNextStepDescByStepInListDone for the step after each collected one, in that order, and
	/// returns the first whose trigger conditions pass. If nothing is collected or no successor
	/// passes, temp is null and the result is false.
	/// </summary>
	public bool TryIterateReverseForCanSkipAndNextTrigger(GuideNewBaseItem vClientStep, out GuideNewBaseItem temp)
	{
		int clientStepIdFortemp = 0;
		List<GuideNewBaseItem> _iterateListForCanSkipAndMoveNext = new List<GuideNewBaseItem>();
		foreach (GuideNewBaseItem item in _mListFordoneReverse)
		{
			clientStepIdFortemp = item.NewStepId;
			if (clientStepIdFortemp >= vClientStep.NewStepId && item.CanIterateListForSkipAndMoveNext())
			{
				_iterateListForCanSkipAndMoveNext.Add(item);
			}
			
		}

		foreach (GuideNewBaseItem node in _iterateListForCanSkipAndMoveNext)
		{
			GuideNewBaseItem vStepDesc = null;
			if (TryGetNextStepDescByStepInListDone(node, out vStepDesc) && vStepDesc.CanIterateListForTrigger())
			{
				temp = vStepDesc;
				return true;
			}
		}
		temp = null;
		return false;
	}

	//遍历
	public bool TryIterateForReverseForCanTrigger(GuideNewBaseItem vClientStep, out GuideNewBaseItem temp)
	{
		// Walks the steps from last to first and returns the first one that has a lower NewStepId
		// than the client step and whose trigger conditions pass. Example: with ids 0 to 4 and a
		// client step of id 3, the steps are checked as 2, 1, 0, and ids 4 and 3 are skipped. If
		// none passes, the client step itself is tried before the method gives up.
		foreach (GuideNewBaseItem item in _mListFordoneReverse)
		{
			if (item.NewStepId < vClientStep.NewStepId && item.CanIterateListForTrigger())
			{
				temp = item;
				return true;
			}
		}
		if (vClientStep.CanIterateListForTrigger())
		{
			temp = vClientStep;
			return true;
		}
		temp = null;
		return false;
	}
////////////////////////////////////////////
	public void setDicForGuideStepAndTrans(int stepId, GameObject obj)
	{
		// Every step with this NewStepId gets the object, not only the first. If no step matches,
		// nothing changes.
		List<T> tempList = _mListForDone.FindAll(item => item.NewStepId == stepId);
		tempList.ForEach(item => item.descFor3D.obj3D = obj );
	}

	public void showThisStep(GuideNewBaseItem stepDesc)
	{
		//判断优先级是否满足显示条件

		int taskPriority = -1;

		// Each type checked below raises the shared Priority to its own TaskPriorityEnum value
		// when Priority is lower, and keeps that value in taskPriority. A list of any other type
		// keeps taskPriority at -1.
		if (this is GuideStepListForMine)
		{
			if ((int)GuideManager2.TaskPriorityEnum.MinePriority > GuideManager2.instance.taskListContr.Priority)
			{
				GuideManager2.instance.taskListContr.Priority = (int)GuideManager2.TaskPriorityEnum.MinePriority;
			}
			taskPriority = (int)GuideManager2.TaskPriorityEnum.MinePriority;
			this.Showing = true;
		}
		else if (this is GuideStepListForArena)
		{
			
			if ((int)GuideManager2.TaskPriorityEnum.ArenaPriority > GuideManager2.instance.taskListContr.Priority)
			{
				GuideManager2.instance.taskListContr.Priority = (int)GuideManager2.TaskPriorityEnum.ArenaPriority;
			}
			taskPriority = (int)GuideManager2.TaskPriorityEnum.ArenaPriority;
			this.Showing = true;
			
		}
		else if (this is GuideStepListForJinJie)
		{
			if ((int)GuideManager2.TaskPriorityEnum.JinJiePriority > GuideManager2.instance.taskListContr.Priority)
			{
				GuideManager2.instance.taskListContr.Priority = (int)GuideManager2.TaskPriorityEnum.JinJiePriority;
			}
			taskPriority = (int)GuideManager2.TaskPriorityEnum.JinJiePriority;
			this.Showing = true;
		}
		else if (this is GuideStepListFor46Flare)
		{
			
			if ((int)GuideManager2.TaskPriorityEnum.The4FlarePriority > GuideManager2.instance.taskListContr.Priority)
			{
				GuideManager2.instance.taskListContr.Priority = (int)GuideManager2.TaskPriorityEnum.The4FlarePriority;
			}
			taskPriority = (int)GuideManager2.TaskPriorityEnum.The4FlarePriority;
			this.Showing = true;
		}
		else if (this is GuideStepListForThe6Flare)
		{
			
			if ((int)GuideManager2.TaskPriorityEnum.The6FlarePriority > GuideManager2.instance.taskListContr.Priority)
			{
				GuideManager2.instance.taskListContr.Priority = (int)GuideManager2.TaskPriorityEnum.The6FlarePriority;
			}
			taskPriority = (int)GuideManager2.TaskPriorityEnum.The6FlarePriority;
			this.Showing = true;
		}
		else if (this is GuideStepListForStrategic)
		{
			
			if ((int)GuideManager2.TaskPriorityEnum.StrategicPriority > GuideManager2.instance.taskListContr.Priority)
			{
				GuideManager2.instance.taskListContr.Priority = (int)GuideManager2.TaskPriorityEnum.StrategicPriority;
			}
			taskPriority = (int)GuideManager2.TaskPriorityEnum.StrategicPriority;
			this.Showing = true;
		}
		else if (this is GuideStepListForStarBox)
		{
			
			if ((int)GuideManager2.TaskPriorityEnum.StarBoxPriority > GuideManager2.instance.taskListContr.Priority)
			{
				GuideManager2.instance.taskListContr.Priority = (int)GuideManager2.TaskPriorityEnum.StarBoxPriority;
			}
			taskPriority = (int)GuideManager2.TaskPriorityEnum.StarBoxPriority;
			this.Showing = true;
		}
		else if (this is GuidestepListForUpStar)
		{
			if ((int)GuideManager2.TaskPriorityEnum.UpStarPriority > GuideManager2.instance.taskListContr.Priority)
			{
				GuideManager2.instance.taskListContr.Priority = (int)GuideManager2.TaskPriorityEnum.UpStarPriority;
			}
			taskPriority = (int)GuideManager2.TaskPriorityEnum.UpStarPriority;
			this.Showing = true;

		}
		else if (this is GuideStepListForJingYing)
		{

			if ((int)GuideManager2.TaskPriorityEnum.JingYingPriority > GuideManager2.instance.taskListContr.Priority)
			{
				GuideManager2.instance.taskListContr.Priority = (int)GuideManager2.TaskPriorityEnum.JingYingPriority;
			}
			taskPriority = (int)GuideManager2.TaskPriorityEnum.JingYingPriority;
			this.Showing = true;

		}
		else if (this is GuideStepListForReplenish)
		{

			if ((int)GuideManager2.TaskPriorityEnum.ReplenishPriority > GuideManager2.instance.taskListContr.Priority)
			{
				GuideManager2.instance.taskListContr.Priority = (int)GuideManager2.TaskPriorityEnum.ReplenishPriority;
			}
			taskPriority = (int)GuideManager2.TaskPriorityEnum.ReplenishPriority;
			this.Showing = true;

		}
		else if (this is GuideStepListForBuLei)
		{

			if ((int)GuideManager2.TaskPriorityEnum.LandMinePriority > GuideManager2.instance.taskListContr.Priority)
			{
				GuideManager2.instance.taskListContr.Priority = (int)GuideManager2.TaskPriorityEnum.LandMinePriority;
			}
			taskPriority = (int)GuideManager2.TaskPriorityEnum.LandMinePriority;
			this.Showing = true;

		}
		else if (this is GUIdeStepListForDefendMine)
		{
			if ((int)GuideManager2.TaskPriorityEnum.DefendMinePriority > GuideManager2.instance.taskListContr.Priority)
			{
				GuideManager2.instance.taskListContr.Priority = (int)GuideManager2.TaskPriorityEnum.DefendMinePriority;
			}
			taskPriority = (int)GuideManager2.TaskPriorityEnum.DefendMinePriority;
			this.Showing = true;

		}


		// Priority was just raised to at least taskPriority, so this check only rejects when
		// another list had already set it higher. Example: with a shared Priority of 12
		// (JinJiePriority), a Mine list at 5 finds 5 < 12, so it hides and returns. With a shared
		// Priority of 3, Priority is raised to 5 and the list goes on. A list left at -1 passes
		// only while Priority is -1 or lower.
		if (taskPriority < GuideManager2.instance.taskListContr.Priority)
		{
			this.Showing = false;
			return;
		}

		// Clears Showing on the twelve lists named here and then sets it again on this one, so
		// this list is the only one of them left showing.
		GuideManager2.instance.guideStepListFor_Mine.Showing = false;
		GuideManager2.instance.mGuideStepListForArena.Showing = false;
		GuideManager2.instance.guideStepListForJin.Showing = false;
		GuideManager2.instance.guideStepListFor4.Showing = false;
		GuideManager2.instance.guideStepListFor6.Showing = false;
		GuideManager2.instance.guideStepListForStra.Showing = false;
		GuideManager2.instance.guideStepListForUpStarEquip.Showing = false;
		GuideManager2.instance.guideStepListForOpenStarBox.Showing = false;
		GuideManager2.instance.mGuideStepListForJingYing.Showing = false;
		GuideManager2.instance.mGuideStepListForReplenish.Showing = false;
		GuideManager2.instance.mGuideStepListForBuLei.Showing = false;
		GuideManager2.instance.mGuideStepListForDefend.Showing = false;
		this.Showing = true;


		// Activates the GuiGuide window's GameObject before calling show with the step.
		GUIManager.Instance.GetWindow<GuiGuide>().gameObject.SetActive(true);
		GUIManager.Instance.GetWindow<GuiGuide>().show(stepDesc);
	}


	public void requestCurrentStep()
	{
		// Sends the status request. GuideManager2 registers OnRequestCurrentstep for
		// GuidePromptStatus on ObserverManager, and that handler reads the step status data.
		NetSender.Instance.Guide_Prompt_Status_Req();
	}
	public void SendTalkingData(int typeId, int stepId, bool start)
	{
		// Example: typeId 3 and stepId 2 give "guide2_3_2_". The third argument is 1 when start is
		// true and 2 otherwise.
		string missionName = "guide2_" + typeId + "_" + stepId + "_";
		TalkingDataUtil.Instance.missionControl(0, missionName, start ? 1 : 2, string.Empty);
	}

}
