/*
 * Defines the step description used by guide lists, the GuideManager2 component that owns one step
 * list per guide type, and a small event registry. A step description holds display settings plus
 * two lists of GuideStepAsset predicates, which are read by CanIterateListForTrigger and
 * CanIterateListForSkipAndMoveNext. GuideManager2 builds its lists in Awake and puts all but the
 * first-battle list into taskListContr.popTaskList. init then copies each list, and
 * OnRequestCurrentstep writes server step indexes into clientStepId, which marks each list as
 * ended or reopened. GuideObserverManager keeps one callback list per EType and calls the
 * callbacks in registration order on Notify.
 */
using System;
using UnityEngine;

using System.Collections.Generic;
using System.Linq;

public class GuideStepAsset
{
	public GuideStepAsset()
	{
	}
	/// <summary>
	/// Must be assigned before the owning step is checked, because invoking a null delegate throws
	/// NullReferenceException.
	/// </summary>
	public GuideStepAsset.BoolDelegate CanExecuterThisStep;

	public delegate bool BoolDelegate();
}
////***************************************
public class BaseGuideStepDescForCustom
{
	/// <summary>
	/// Arrow and NPC direction settings that are handed to GuiGuide types.
	/// </summary>
	public class ParamForShowjianTou
	{
		public GuiGuide.directionJianTou dircJian;
		public GuiGuide.directionNPC dircNPC = GuiGuide.directionNPC.left;
		public Vector3 posForJianTou = new Vector3(0, 0, -10000);
	}
	//***
	public class ParamFor3D
	{
		public GameObject obj3D;
		public bool ableShowInWorld;
		public bool ableShowInNGUI;
	}
	//***
	public class ParamFor3DSpecial
	{
		public bool ableShow;
		public List<string> specialObj3DNameList;
	}

	public BaseGuideStepDescForCustom()
	{
	}

	public string talk = string.Empty;
	public bool beEntry ;
	public bool beEnd;
	public bool IsShowShouJianTou ;
	public float delayTime = -1;
	public Bg_Arrow_State BgArrowState = Bg_Arrow_State.Arrow;
	public bool canForceShow;
	public bool TryShow = true;
	/// <summary>
	/// The base constructor leaves these three objects and both condition lists null.
	/// GuideStepDescForCustom allocates all of them.
	/// </summary>
	public ParamForShowjianTou descForShowjiantou;
	public ParamFor3D descFor3D ;
	public ParamFor3DSpecial descFor3DSpecial;
	public bool ableBgClick;
	public delegate void VoidDelegate(GameObject go);
	public VoidDelegate OnCallBackAtFirst;
	public UIEventListener.VoidDelegate OnClickCallBack;
	public bool TryCheckTargetGuiWinShow;
	public bool tryShowCentre;
	/// <summary>
	/// 判定或前置死
	/// </summary>
	public List<GuideStepAsset> listForCanShow;
	/// <summary>
	/// Second condition list. Unlike listForCanShow, an empty list here means the step cannot be
	/// skipped.
	/// </summary>
	public List<GuideStepAsset> listForCanSkipAndMoveNext;

	/// <summary>
	/// Every predicate in listForCanShow must pass, and the loop stops at the first false. An empty
	/// list passes. A null list throws, as on a bare BaseGuideStepDescForCustom.
	/// </summary>
	public bool CanIterateListForTrigger()
	{
		if(listForCanShow.Count ==0)
			return true;

		foreach(GuideStepAsset carr in this.listForCanShow)
		{

				if(!carr.CanExecuterThisStep())
					return false;
		}

		return true;
	}

	/// <summary>
	/// Same check over listForCanSkipAndMoveNext, except that an empty list returns false. Skipping
	/// therefore needs at least one predicate, and all of them must pass.
	/// </summary>
	public bool CanIterateListForSkipAndMoveNext()
	{
		if(listForCanSkipAndMoveNext.Count ==0)
			return false;

		foreach(GuideStepAsset carr in this.listForCanSkipAndMoveNext)
		{

			if(!carr.CanExecuterThisStep())
				return false;
		}
		return true;
	}
}
////***************************************

public class GuideStepDescForCustom : BaseGuideStepDescForCustom
{
	/// <summary>
	/// Allocates every nested descriptor and both lists, so the condition methods can run on a
	/// fresh instance. With both lists empty, a new step can show and cannot be skipped.
	/// </summary>
	public GuideStepDescForCustom()
	{
		descForShowjiantou = new ParamForShowjianTou();
		descFor3D = new ParamFor3D();
		descFor3DSpecial = new ParamFor3DSpecial();

		listForCanShow = new List<GuideStepAsset>();
		listForCanSkipAndMoveNext = new List<GuideStepAsset>();

	}



}

public class GuideManager2 : UnityEngine.MonoBehaviour
{

		/// <summary>
		/// Values are cast directly from each server status entry's type in OnRequestCurrentstep,
		/// so the order here fixes which list a number maps to: FirstBattle is 0 and TroopUp is 13.
		/// </summary>
		public enum TaskTypeEnum : int
		{

			FirstBattle,
			Mine,
			Arena,
			JinJie,
			The4Flare,
			The6Flare,
			Strategic,
			StarBox,
			UpStar,
			JingYing,
			Replenish,
			LandMine,
			DefendMine,
			TroopUp

		}

		/// <summary>
		/// Compared as plain ints in showThisStep, where the larger value wins, so this order is
		/// the ranking. FirstBattlePriority is 0 and LandMinePriority is 13; for example,
		/// MinePriority (5) loses to JinJiePriority (12).
		/// </summary>
		public enum TaskPriorityEnum : int
		{

			FirstBattlePriority,
			ReplenishPriority,
			JingYingPriority,
			ArenaPriority,
			DefendMinePriority,
			MinePriority,
			TroopUpPriority,
			UpStarPriority,
			StarBoxPriority,
			The6FlarePriority,
			StrategicPriority,
			The4FlarePriority,
			JinJiePriority,
			LandMinePriority

		}

	/// <summary>
	/// Set from GameDefines.isTriggeredGuide in init, and switched on by OnRequestCurrentstep
	/// whenever a list is unfinished.
	/// </summary>
	public bool ableGuide;

	public void Release()
	{
		// DestroyImmediate on this removes only the component; the GameObject stays.
		GameObject.DestroyImmediate(this);
	}

	private void Awake()
	{
		// GetComponent returns the first GuideManager2 on this GameObject, and that becomes the
		// static instance, so a later Awake on another object replaces it.
		m_instance = base.gameObject.GetComponent<GuideManager2>();
		// Creates one list per guide type. The first-battle list is the only one not added to
		// popTaskList below; StartFirstFight places it with SetTop instead.
		m_instance.guideStepListFor_FirstBattle = new GuideStepListForFirstBattle();

		m_instance.guideStepListFor_Mine = new GuideStepListForMine();

		m_instance.guideStepListForUpStarEquip = new GuidestepListForUpStar();

		m_instance.guideStepListForJin = new GuideStepListForJinJie();

		m_instance.guideStepListFor4 = new GuideStepListFor46Flare();

		m_instance.guideStepListFor6 = new GuideStepListForThe6Flare();

		m_instance.guideStepListForStra = new GuideStepListForStrategic();

		m_instance.guideStepListForOpenStarBox = new GuideStepListForStarBox();



		m_instance.mGuideStepListForArena = new GuideStepListForArena();

		m_instance.mGuideStepListForJingYing = new GuideStepListForJingYing();

		m_instance.mGuideStepListForReplenish = new GuideStepListForReplenish();

		m_instance.mGuideStepListForBuLei = new GuideStepListForBuLei();

		m_instance.mGuideStepListForDefend = new GUIdeStepListForDefendMine();

		m_instance.mGuideStepListForTroopUp = new GuideStepListForTroopUp();

		// Thirteen lists join popTaskList here. OnRequestCurrentstep later removes the ones
		// reported as finished.
		this.taskListContr.popTaskList.Add(m_instance.guideStepListFor_Mine);

		this.taskListContr.popTaskList.Add(m_instance.guideStepListForJin);

		this.taskListContr.popTaskList.Add(m_instance.guideStepListForStra);

		this.taskListContr.popTaskList.Add(m_instance.guideStepListForUpStarEquip);

		this.taskListContr.popTaskList.Add(m_instance.guideStepListFor4);

		this.taskListContr.popTaskList.Add(m_instance.guideStepListFor6);

		this.taskListContr.popTaskList.Add(m_instance.guideStepListForOpenStarBox);

		this.taskListContr.popTaskList.Add(m_instance.mGuideStepListForArena);

		this.taskListContr.popTaskList.Add(m_instance.mGuideStepListForJingYing);

		this.taskListContr.popTaskList.Add(m_instance.mGuideStepListForReplenish);

		this.taskListContr.popTaskList.Add(m_instance.mGuideStepListForBuLei);

		this.taskListContr.popTaskList.Add(m_instance.mGuideStepListForDefend);

		this.taskListContr.popTaskList.Add(m_instance.mGuideStepListForTroopUp);


		// Registers the handler for GuidePromptStatus notifications, whose first argument carries
		// the step status read by OnRequestCurrentstep.
		ObserverManager.Instance.Register(ObserverManager.EType.GuidePromptStatus, m_instance.OnRequestCurrentstep);

		// Any existing GuiGuide instance is released when this manager wakes.
		if (GuiGuide.Instance != null)
			GuiGuide.Instance.Release();

	}

	private void Start()
	{
	}

	public static GuideManager2 instance
	{
		get
		{
			return m_instance;
		}
	}
	
	/// <summary>
	/// Call this after the lists hold their steps. Each Init makes the reversed copy that the
	/// TryIterate methods walk, and steps added later are not in it.
	/// </summary>
	public void init()
	{
		ableGuide = GameDefines.isTriggeredGuide;

		m_instance.guideStepListFor_FirstBattle.Init();
		m_instance.guideStepListFor_Mine.Init();
		m_instance.mGuideStepListForArena.Init();
		m_instance.guideStepListForJin.Init();
		m_instance.guideStepListFor4.Init();
		m_instance.guideStepListFor6.Init();
		m_instance.guideStepListForStra.Init();
		m_instance.guideStepListForOpenStarBox.Init();
		m_instance.guideStepListForUpStarEquip.Init();
		m_instance.mGuideStepListForJingYing.Init();
		m_instance.mGuideStepListForReplenish.Init();
		m_instance.mGuideStepListForBuLei.Init();
		m_instance.mGuideStepListForDefend.Init();
		m_instance.mGuideStepListForTroopUp.Init();
	}

	/// <summary>
	/// Puts the first-battle list on top of taskListContr, marks it as not ended and restarts it at
	/// step 0.
	/// </summary>
	public void StartFirstFight()
	{
		//还是教学
		this.taskListContr.SetTop(m_instance.guideStepListFor_FirstBattle);
		m_instance.guideStepListFor_FirstBattle.IsEnd = false;
		m_instance.guideStepListFor_FirstBattle.clientStepId = 0;
	}

	public void requestCurrentStep()
	{
		NetSender.Instance.Guide_Prompt_Status_Req();
	}

	/// <summary>
	/// data[0] must be a Guide_Prompt_Status_Res, and its entries are read only when errorCode is
	/// 10000; any other reply is ignored. For each entry, the type picks a list, a step of -1
	/// becomes 0, and the result is stored as clientStepId. Types with no case, such as
	/// FirstBattle, are skipped.
	/// </summary>
	private void OnRequestCurrentstep(params object[] data)
	{
		rennotia.Guide_Prompt_Status_Res mes = data[0] as rennotia.Guide_Prompt_Status_Res;

		if (mes.errorCode == 10000)
		{
			foreach (var item in mes.info)
			{

				switch ((TaskTypeEnum)item.type)
				{

						
					case TaskTypeEnum.Mine:

						// The same pattern repeats in every case below; only the list differs.
						// Example: for a list of 5 steps, step 3 is unfinished, so IsEnd becomes
						// false and ableGuide becomes true. Step 5 sets IsEnd to true and removes
						// the list from popTaskList.
						m_instance.guideStepListFor_Mine.clientStepId = item.step == -1 ? 0 : item.step;
						if (m_instance.guideStepListFor_Mine.clientStepId != m_instance.guideStepListFor_Mine._mListForDone.Count)
						{
							
							ableGuide = true;
							m_instance.guideStepListFor_Mine.IsEnd = false;

						}
						else
						{
							m_instance.guideStepListFor_Mine.IsEnd = true;

							this.taskListContr.popTaskList.Remove(guideStepListFor_Mine);
							
						}
						break;

					case TaskTypeEnum.Arena:
						m_instance.mGuideStepListForArena.clientStepId = item.step == -1 ? 0 : item.step;
						if (m_instance.mGuideStepListForArena.clientStepId != m_instance.mGuideStepListForArena._mListForDone.Count)
						{
							ableGuide = true;
							m_instance.mGuideStepListForArena.IsEnd = false;
						}
						else
						{
							m_instance.mGuideStepListForArena.IsEnd = true;

							this.taskListContr.popTaskList.Remove(mGuideStepListForArena);
						}
						break;

					case TaskTypeEnum.JinJie:
						m_instance.guideStepListForJin.clientStepId = item.step == -1 ? 0 : item.step;
						if (m_instance.guideStepListForJin.clientStepId != m_instance.guideStepListForJin._mListForDone.Count)
						{
							ableGuide = true;
							m_instance.guideStepListForJin.IsEnd = false;
						}
						else
						{
							m_instance.guideStepListForJin.IsEnd = true;

							this.taskListContr.popTaskList.Remove(guideStepListForJin);
						}
						break;


					case TaskTypeEnum.UpStar:
						m_instance.guideStepListForUpStarEquip.clientStepId = item.step == -1 ? 0 : item.step;
						if (m_instance.guideStepListForUpStarEquip.clientStepId != m_instance.guideStepListForUpStarEquip._mListForDone.Count)
						{
							ableGuide = true;
							m_instance.guideStepListForUpStarEquip.IsEnd = false;
						}
						else
						{
							m_instance.guideStepListForUpStarEquip.IsEnd = true;

							this.taskListContr.popTaskList.Remove(guideStepListForUpStarEquip);
						}
						
						break;

					case TaskTypeEnum.The4Flare:
						
						m_instance.guideStepListFor4.clientStepId = item.step == -1 ? 0 : item.step;
						if (m_instance.guideStepListFor4.clientStepId != m_instance.guideStepListFor4._mListForDone.Count)
						{
							ableGuide = true;
							m_instance.guideStepListFor4.IsEnd = false;
						}
						else
						{
							
							m_instance.guideStepListFor4.IsEnd = true;
							
							this.taskListContr.popTaskList.Remove(guideStepListFor4);
						}
						break;

					case TaskTypeEnum.The6Flare:
						m_instance.guideStepListFor6.clientStepId = item.step == -1 ? 0 : item.step;
						if (m_instance.guideStepListFor6.clientStepId != m_instance.guideStepListFor6._mListForDone.Count)
						{
							ableGuide = true;
							m_instance.guideStepListFor6.IsEnd = false;
						}
						else
						{
							m_instance.guideStepListFor6.IsEnd = true;
							
							this.taskListContr.popTaskList.Remove(guideStepListFor6);
						}
						break;

					case TaskTypeEnum.Strategic:
						m_instance.guideStepListForStra.clientStepId = item.step == -1 ? 0 : item.step;
						if (m_instance.guideStepListForStra.clientStepId != m_instance.guideStepListForStra._mListForDone.Count)
						{
							ableGuide = true;
							m_instance.guideStepListForStra.IsEnd = false;
						}
						else
						{
							m_instance.guideStepListForStra.IsEnd = true;
							
							this.taskListContr.popTaskList.Remove(guideStepListForStra);
						}
						break;

					case TaskTypeEnum.StarBox:
						m_instance.guideStepListForOpenStarBox.clientStepId = item.step == -1 ? 0 : item.step;

						if (m_instance.guideStepListForOpenStarBox.clientStepId != m_instance.guideStepListForOpenStarBox._mListForDone.Count)
						{
							ableGuide = true;
							m_instance.guideStepListForOpenStarBox.IsEnd = false;
						}
						else
						{
							m_instance.guideStepListForOpenStarBox.IsEnd = true;
							
							this.taskListContr.popTaskList.Remove(guideStepListForOpenStarBox);
						}
						break;


					case TaskTypeEnum.JingYing:
						m_instance.mGuideStepListForJingYing.clientStepId = item.step == -1 ? 0 : item.step;
						if (m_instance.mGuideStepListForJingYing.clientStepId != m_instance.mGuideStepListForJingYing._mListForDone.Count)
						{
							ableGuide = true;
							m_instance.mGuideStepListForJingYing.IsEnd = false;
						}
						else
						{
							m_instance.mGuideStepListForJingYing.IsEnd = true;

							this.taskListContr.popTaskList.Remove(mGuideStepListForJingYing);
						}
						break;

					case TaskTypeEnum.Replenish:
						m_instance.mGuideStepListForReplenish.clientStepId = item.step == -1 ? 0 : item.step;
						if (m_instance.mGuideStepListForReplenish.clientStepId != m_instance.mGuideStepListForReplenish._mListForDone.Count)
						{
							ableGuide = true;
							m_instance.mGuideStepListForReplenish.IsEnd = false;
						}
						else
						{
							m_instance.mGuideStepListForReplenish.IsEnd = true;

							this.taskListContr.popTaskList.Remove(mGuideStepListForReplenish);
						}
						break;

					case TaskTypeEnum.LandMine:
						m_instance.mGuideStepListForBuLei.clientStepId = item.step == -1 ? 0 : item.step;
						if (m_instance.mGuideStepListForBuLei.clientStepId != m_instance.mGuideStepListForBuLei._mListForDone.Count)
						{
							ableGuide = true;
							m_instance.mGuideStepListForBuLei.IsEnd = false;
						}
						else
						{
							m_instance.mGuideStepListForBuLei.IsEnd = true;

							this.taskListContr.popTaskList.Remove(mGuideStepListForBuLei);
						}
						break;

					case TaskTypeEnum.DefendMine:
						m_instance.mGuideStepListForDefend.clientStepId = item.step == -1 ? 0 : item.step;
						if (m_instance.mGuideStepListForDefend.clientStepId != m_instance.mGuideStepListForDefend._mListForDone.Count)
						{
							ableGuide = true;
							m_instance.mGuideStepListForDefend.IsEnd = false;
						}
						else
						{
							m_instance.mGuideStepListForDefend.IsEnd = true;

							this.taskListContr.popTaskList.Remove(mGuideStepListForDefend);
						}
						break;

					case TaskTypeEnum.TroopUp:
						m_instance.mGuideStepListForTroopUp.clientStepId = item.step == -1 ? 0 : item.step;
						if (m_instance.mGuideStepListForTroopUp.clientStepId != m_instance.mGuideStepListForTroopUp._mListForDone.Count)
						{
							ableGuide = true;
							m_instance.mGuideStepListForTroopUp.IsEnd = false;
						}
						else
						{
							m_instance.mGuideStepListForTroopUp.IsEnd = true;

							this.taskListContr.popTaskList.Remove(mGuideStepListForTroopUp);
						}
						break;

				}
			}
		}	
	}

	/// <summary>
	/// Set in Awake and returned by instance. It stays null until a GuideManager2 has woken.
	/// </summary>
	private static GuideManager2 m_instance;
	public GuideStepListForFirstBattle guideStepListFor_FirstBattle;
	public GuideStepListForMine guideStepListFor_Mine;

	public GuideStepListForJinJie guideStepListForJin;
	public GuideStepListFor46Flare guideStepListFor4;
	public GuideStepListForThe6Flare guideStepListFor6;

	public GuideStepListForStrategic guideStepListForStra;

	public GuideStepListForStarBox guideStepListForOpenStarBox;
	public GuidestepListForUpStar guideStepListForUpStarEquip;

	public GuideStepListForArena mGuideStepListForArena;
	public GuideStepListForJingYing mGuideStepListForJingYing;

	public GuideStepListForReplenish mGuideStepListForReplenish;

	public GuideStepListForBuLei mGuideStepListForBuLei;

	public GUIdeStepListForDefendMine mGuideStepListForDefend;

	public GuideStepListForTroopUp mGuideStepListForTroopUp;


	public bool isGameStatusReady = false;

	/// <summary>
	/// Shared arbitration state: showThisStep reads and raises its Priority, and Awake fills its
	/// popTaskList.
	/// </summary>
	public GuidePopTaskListContrl taskListContr = new GuidePopTaskListContrl();
}

	////////////////////////

//观察管理器
public class GuideObserverManager//消息管理器 消息分发器
{
	/// <summary>
	/// Handlers receive the args passed to Notify unchanged.
	/// </summary>
	public  delegate void CallBack(params object[] data);
	
	/// <summary>
	/// 类型枚举
	/// </summary>
	public enum EType:int
	{
		/// <summary>
		/// 非法字段
		/// </summary>
		Invalid,		
		/// <summary>
		/// 引导状态结束
		/// </summary>
		StatusEnd,		
		/// <summary>
		/// 引导状态复活
		/// </summary>
		CopyStatusResume,		
		/// <summary>
		/// 引导状态复活
		/// </summary>
		MineStatusResume,		
		/// <summary>
		/// 战斗开始
		/// </summary>
		GUIBattleShow,		
		/// <summary>
		/// 战斗结束
		/// </summary>
		GUIBattleEnd,		
		/// <summary>
		/// 战斗布阵预览
		/// </summary>
		GUIBattleFormaShow,		
		/// <summary>
		/// 战斗布阵隐藏
		/// </summary>
		GUIBattleFormaEnd,		
		/// <summary>
		/// 挑战模式收起打开
		/// </summary>
		GUIChallengeShowHide,		
		/// <summary>
		/// 采矿模式收起打开
		/// </summary>
		GUIMineShowHide,		
		/// <summary>
		/// 主界面收起打开
		/// </summary>
		GUIMainShowHide,		
		/// <summary>
		/// 挑战模式点击面签按钮
		/// </summary>
		GUIChallengeMineTogSel,		
		/// <summary>
		/// 挑战模式点击建筑，选中建筑，建筑详细信息预览
		/// </summary>
		MineBuildInterfaceShowHide,		
		/// <summary>
		/// 挑战模式点击建筑，选中建筑，建筑详细信息点击，进入详细界面
		/// </summary>
		MineBuildDataSelected,		
		/// <summary>
		/// 挑战模式布阵开始
		/// </summary>
		MineGUIFormaZoneShowHide,		
		/// <summary>
		/// 挑战模式布阵点击布阵按钮
		/// </summary>
		MineGUIFormModifyTrig,		
		/// <summary>
		/// 挑战模式布阵点击自动布阵按钮
		/// </summary>
		MineGUIFormAutoEmbattleTrig,		
		/// <summary>
		/// 挑战模式布阵点击保存按钮
		/// </summary>
		MineGUIFormSaveTrig,		
		/// <summary>
		/// 挑战模式布阵点击返回按钮
		/// </summary>
		MineGUIFormBackTrig,		
		/// <summary>
		/// 玩家等级变化
		/// </summary>
		PlayerLevelChange,
		
		/// <summary>
		/// 点击扫荡按钮
		/// </summary>
		LandMineTrig,
		
		/// <summary>
		/// 扫荡结束
		/// </summary>
		LandMineTrigFinish,
		
		/// <summary>
		/// 扫荡打开本地布阵界面
		/// </summary>
		LandMineTargTrig,
		
		/// <summary>
		/// 扫荡布阵自动布阵
		/// </summary>
		AutoEmbattleTrig,
		
		/// <summary>
		/// 扫荡开始扫荡
		/// </summary>
		EmbattleStartTrig,
		
		/// <summary>
		/// 跨服采矿布阵点击组队
		/// </summary>
		CrossMineField,		

		/// <summary>
		/// 突击，点击联盟界面的挑战按钮
		/// </summary>
		AssaultTrig,
		TroopUpBuilded,
		TroopUpGUIShow,
		TroopUpFuncShow,
		GUIBuildingShow,
		CopyAutoFormtrig,
	}

	private static GuideObserverManager _instance;
	/// <summary>
	/// Created on first access and kept from then on.
	/// </summary>
	public static GuideObserverManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new GuideObserverManager();
			}
			return _instance;
		}
	}

	//监听着名子表；
	private List<GuideMsg> _msgList = new List<GuideMsg>();
	
	/// <summary>
	/// Ignores Invalid types and null callbacks. Each EType has at most one GuideMsg, created on
	/// its first registration, and registering the same callback again changes nothing.
	/// </summary>
	public void Register(GuideObserverManager.EType pEType, GuideObserverManager.CallBack cb)
	{
		if (pEType == EType.Invalid || cb == null)
		{
			return;
		}

		GuideMsg msg = this._msgList.Find((GuideMsg u) =>
		{
			return u.Etype == pEType;
		});
		if (msg == null)
		{
			GuideMsg msg2 = new GuideMsg();
			msg2.Etype = pEType;
			msg2.ListCallBack.Add(cb);
			this._msgList.Add(msg2);
		}
		else if (!msg.ListCallBack.Contains(cb))
		{
			msg.ListCallBack.Add(cb);
		}
		else
		{
			return;
		}

	}
		
	/// <summary>
	/// Removes one callback. An unknown EType or callback is a no-op. The GuideMsg entry stays even
	/// when its list becomes empty.
	/// </summary>
	public void UnRegister(GuideObserverManager.EType pEType, GuideObserverManager.CallBack cb)
	{
		if (pEType == EType.Invalid || cb == null)
		{
			return;
		}
		
		GuideMsg msg = this._msgList.Find((GuideMsg u) =>
		{
			return u.Etype == pEType;
		});
		if (msg != null)
		{
			if (msg.ListCallBack.Contains(cb))
			{
				msg.ListCallBack.Remove(cb);
			}
			else
			{
				return;
			}
		}
		else
		{
			return;
		}
	}
		
	/// <summary>
	/// Drops the whole entry for the type. When no entry exists, Find yields null and Remove(null)
	/// finds nothing, so the list is unchanged.
	/// </summary>
	public void UnReigsterAll(GuideObserverManager.EType pEType)
	{
		if (pEType == EType.Invalid)
		{
			return;
		}
		GuideMsg msg = this._msgList.Find((GuideMsg u) =>
		{
			return u.Etype == pEType;
		});
		this._msgList.Remove(msg);
	}
		
	public void Notify(GuideObserverManager.EType pEType, params object[] args)
	{
		//参数检测
		if (pEType == EType.Invalid)
		{
			return;
		}
		
		
		GuideMsg msg = this._msgList.Find((GuideMsg u) =>
		{
			return u.Etype == pEType;
		});
		if (msg != null)
		{
			// Copies the callbacks first, so a handler that registers or unregisters during
			// dispatch does not change the list being enumerated; changing it would make foreach
			// throw InvalidOperationException. Callbacks run in registration order, and an
			// exception in one stops the rest.
			List<CallBack> callbacks = new List<CallBack>();
			callbacks .AddRange(msg.ListCallBack);

			
			foreach (GuideObserverManager.CallBack cb in callbacks)
			cb(args);
			
			
		}
		else
		{
			return;
		}
	}
}
//消息体
public class GuideMsg
{
	/// <summary>
	/// The key that Find matches in every GuideObserverManager method.
	/// </summary>
	public GuideObserverManager.EType Etype;
	public List<GuideObserverManager.CallBack> ListCallBack = new List<GuideObserverManager.CallBack>();
	public GuideMsg()
	{
	}
	public GuideMsg(GuideObserverManager.EType pEType)
	{
		this.Etype = pEType;
	}
}
