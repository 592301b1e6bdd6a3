/*
 * Holds the player's task lists and the current prompt (guided next-step) task.
 * UpdateDataFromServer sends a list request, and OnTask_List_Res stores the reply and notifies
 * observers. SinglePrompTask copies the shared Prompt_Info, compares that copy with the live value
 * to judge completion, and turns the prompt's config entry into a display name and an action:
 * upgrading a building or entering a copy battle.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class TaskData : GameData
{
	/// <summary>
	/// Keeps its own reference to a Prompt_Info, which is replaced only in UpdateToTask. That lets
	/// IsCurrCompleted compare an older step against the one now held by TaskData.
	/// </summary>
	public class SinglePrompTask
	{
		private TaskData mTaskData;
		
		public Prompt_Info_Res mTaskInfo;

		private DicPrompt _DicPrompt;
		public DicPrompt DicPrompt{
			get{
				if(mTaskInfo == null)return null;
			
				// The cached config entry is reused only while its stepID matches the current
				// step. For example, if the step moves from 3 to 4, the next read reloads it.
				if(_DicPrompt == null ||_DicPrompt.stepID != mTaskInfo.step)
				{
					_DicPrompt = LocalConfigManager.Instance.GetDicPrompt((int)PlayerData.Instance.playerRoleBase.campId, mTaskInfo.step);
				}
				return _DicPrompt;
			}
		}

		public string taskName = string.Empty;
		public bool IsTaskExcutable = true;
		
		public SinglePrompTask()
		{
			mTaskData = TaskData.Instance;
			mTaskInfo = mTaskData.Prompt_Info;
		}
		
		public bool IsAllCompelete=false;
		
		/// <summary>
		/// A live step of 0 counts as completion for any copy with a different step. Otherwise the
		/// copy is complete only when its step is lower than the live one: a copy at 3 against live
		/// 4 gives true, and equal steps give false.
		/// </summary>
		public bool IsCurrCompleted
		{
			get
			{
				if(mTaskInfo==null)
					return false;
				if(mTaskData.Prompt_Info != null)
				{
					if(mTaskInfo.step != mTaskData.Prompt_Info.step && mTaskData.Prompt_Info.step == 0)
						return true;
					return mTaskInfo.step < mTaskData.Prompt_Info.step;
				}
				return false;
			}
		}
		
		public void UpdateToTask()
		{
			IsTaskExcutable=true;
			
			// A null live value keeps the previous copy, so the task is marked all-complete only
			// if that copy is also null or at step 0.
			if(mTaskData.Prompt_Info != null)
			{
				mTaskInfo = mTaskData.Prompt_Info;
			}
			if(mTaskInfo==null || mTaskInfo.step==0)
			{
				IsTaskExcutable=false;
				IsAllCompelete=true;
			}
			
			// taskName is rewritten only for reachType 1 or 2 when the building or copy is found.
			// In every other case it keeps its previous text.
			if(IsTaskExcutable && DicPrompt != null)
			{
				if(DicPrompt.reachType == 1)
				{
					BuildingData.SingleBuildingData sgb = BuildingData.Instance.GetSingleBuildingData(DicPrompt.assignId);
					if(sgb != null)
					{
						//升级{0}到{1}级
						taskName = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000914, "升级{0}到{1}级"), sgb.buildingName, DicPrompt.assignValue);
						
						Debug.Log("TaskPromp---------->  update building: sgb.level ="+sgb.buildingLevel + " taskname ："+taskName);
					}
				}
				else if(DicPrompt.reachType == 2)
				{
					DicCopy dc = LocalConfigManager.Instance.getDicCopy(DicPrompt.assignId);
					if(dc != null)
					{
						// isPassed feeds only the log line below.
						bool isPassed = CopyData.IsPassedThisCopyOrEliteCopy(dc) && CopyData.IsCanAttackThisCopyOrEliteCopy(dc);
						//通关{0}{1}次  :2-2,2-7(通关副本2-2的x1次)
						taskName = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001049, "通关{0}{1}次"), LocalConfigManager.Instance.GetWordByID(dc.copyName), DicPrompt.assignValue);
						
						Debug.Log("TaskPromp---------->  update copy   : Ispassed = "+isPassed +" TaskName = "+taskName);
					}
				}
			}
		}
		
		public void DoTask()
		{
			if(GuideManager.Instance.ableGuide)
				return;
			
			if(DicPrompt == null)
				return;
			
			if(DicPrompt.reachType == 1)
			{
				//查看建筑(assignId 建筑类型)
				BuildingControl bc = BuildingData.Instance.GetBuildingByBuildingId(DicPrompt.assignId);
				if(bc!=null)
				{
					// A harvestable resource building is tapped at once, and tapped again when the
					// camera finishes centring on it.
					if(bc.buildingData.buildingType == BuildingData.EBuildingType.ResourceBuilding && bc.buildingData.IsCanHarvestNow)
					{
						bc.SetBuildingTapped();
					}
					BaseCameraControl.Instance.StartMoveCenter(bc.transform.position,()=>{
						
						bc.SetBuildingTapped();
					});
				}

			}
			else if(DicPrompt.reachType == 2)
			{
				// The battle-unit check comes before the copy lookup, so without units no battle
				// entry is attempted.
				if(!ArmyData.Instance.PlayerHasBattleUnits)
				{
					GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000325,"没有可用的作战单位，不能进入战斗"),  UIUtil.Color32Define.Green);
					return;
				}
				//通关副本(assignId 副本id)
				DicCopy dc = LocalConfigManager.Instance.getDicCopy(DicPrompt.assignId);
				CopyData.SetEnterCopyOrEliteCopyBattle(CopyData.EEnterCopyBattleType.FromPrompt,dc);
			}
		}
	}

	//玩家任务列表
	public List<Task_List_Res.Player_Task_List> playerTaskList;
	
	//日常任务列表
	public List<Task_List_Res.Player_Task_List> dailyTaskList;
	
	//提示任务数据
	public Prompt_Info_Res	 			Prompt_Info;
	public SinglePrompTask 		currPrompTask;
	
	/// <summary>
	/// Starts at 1 and is replaced only by positive values from the server.
	/// </summary>
	public float dailyTaskCoefficient = 1;	//系数

	public static TaskData Instance
	{
		get
		{
			return GameDataManager.Instance.taskData;
		}
	}

	/// <summary>
	/// 更新数据
	/// </summary>
	public void UpdateDataFromServer(NetManager.RevCallBackWithPacket RevCallBackWithPacket)
	{
		NetSender.Instance.Task_List_Req(RevCallBackWithPacket);
	}

	/// <summary>
	/// 任务列表返回
	/// </summary>
	/// <param name="pak">Decoded packet</param>
	public void OnTask_List_Res(Packet pak)
	{
		Task_List_Res packet = (Task_List_Res)pak.data;
		// The lists and the coefficient change only when errorCode equals 10000. Otherwise the old
		// data stays and observers are not notified.
		if (packet.errorCode == 10000)
		{
			playerTaskList = packet.playerTaskList;
			
			dailyTaskList = packet.dailyTaskList;

			if(packet.dailyTaskCoefficient>0)
			{
				dailyTaskCoefficient = packet.dailyTaskCoefficient;
			}

			ObserverManager.Instance.Notify (ObserverManager.EType.TaskData);
		}
	}
	
	/// <summary>
	/// taskType 1 searches the daily list and 2 the player list. Any other type, or a list that is
	/// still null, returns null. The first entry with a matching taskID is returned.
	/// </summary>
	public Task_List_Res.Player_Task_List GetTask(int taskType,int taskID)
	{
		List<Task_List_Res.Player_Task_List>  startTasks = null;
		if(taskType == 1)
		{
			startTasks = dailyTaskList;
		}
		else if(taskType == 2)
		{
			startTasks = playerTaskList;
		}
		if(startTasks != null)
			for(int i=0 ; i< startTasks.Count ; i++)
			{
				if(startTasks[i].taskID == taskID)
				{
					return startTasks[i];
				}
			}
		return null;
	}
	
	public void RequestPromptStep()
	{
		NetSender.Instance.Prpmpt_Info_Req(null);
	}
	

	/// <summary>
	/// Returns true as soon as either list has a task that is finished but not yet received.
	/// </summary>
	public bool IsAnyTaskReceiveAble()
	{
		if(TaskData.Instance.playerTaskList != null)
		foreach(Task_List_Res.Player_Task_List ptk in TaskData.Instance.playerTaskList)
		{
			if(ptk.isFinish && !ptk.isReceive)
				return true;
		}
		if(TaskData.Instance.dailyTaskList != null)
		foreach(Task_List_Res.Player_Task_List ptk in TaskData.Instance.dailyTaskList)
		{
			if(ptk.isFinish && !ptk.isReceive)
				return true;
		}
		
		return false;
	}
}
