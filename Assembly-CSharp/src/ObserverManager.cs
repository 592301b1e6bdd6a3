using UnityEngine;
using System.Collections.Generic;

//观察管理器
/// <summary>
/// The game's message dispatcher, a component on the Starter object: data classes and windows
/// register a CallBack for an EType and Notify calls every callback registered for it. Same design
/// as GuideObserverManager.
/// </summary>
public class ObserverManager : MonoBehaviour
{
	/// <summary>
	/// Each listener receives the raw arguments passed to Notify.
	/// </summary>
	public delegate void CallBack(params object[] data);

	/// <summary>
	/// 类型枚举
	/// </summary>
	public enum EType : int
	{
		Invalid,
		ArenaRankChange,
		BattleActionPowerChange,
		BattleArmySupply,
		BattleInstructionUpdate,
		BattleUnitFormationChange,
		BattleUnitJustProduced,
		BattleUnitProduceRefresh,
		BattleUnitUpgradeRefresh,
		BloodDefendeNotify,
		BuildingStateChange,
		BundleResourceLoad,
		CameraNotHitUI,
		CameraNotHitUIOrBuilding,
		CarnivalDataChage,
		ChangeUnitInfo,
		ChatContentRefresh,
		ClickActivityEvent,
		CloseChildrenwithFather,
		CloseRewardPvpBoxAnimation,
		CorpsAddFriendFinsh,
		CorpsAgreeFinsh,
		CorpsBuyShopItem,
		CorpsDonateFinish,
		CorpsHaveApplyOrHelp,
		CorpsInviteMember,
		CorpsTechResearch,
		CorpsTechUpgrade,
		EquipdataNotify,
		ExchangeDailyUpdate,
		FactionBattleBoard,
		FactionBattleCityList,
		FactionBattleEnemy,
		FactionBattleEnter,
		FactionBattleIsBegin,
		FactionBattlePublish,
		FactionBattleShowInvestPanel,
		FriendListUpdate,
		GUIWindowShow,
		GameEnterBackground,
		GameEnterForeground,
		GameStatusChange,
		GobackToBase,
		Grade_Info,
		GuidePromptStatus,
		HaveFInishPlayerGuide,
		HaveFinishBlackTech,
		HideAndSkipeToMall,
		HideAndSkipeToOtherActivity,
		InvestActivityRefresh,
		IsBattleEnd,
		LeftTimeChange,
		LoginErr,
		MedalData,
		MineBuildingClick,
		OnBattleUnitInfo,
		OnBattle_Elite_List,
		OnDepotOwnRes,
		OnMall_Gift_Info_Res,
		Parts_Admix,
		Parts_Assem,
		Parts_Draw,
		Parts_Free,
		Parts_List,
		PlayerArmyUnitUpdate,
		PlayerBuffChange,
		PlayerCorpsDataChange,
		PlayerRankUpgrade,
		PlayerVipInfo,
		PlayerVipPackage,
		PromptReceive,
		ReceiveCorpsBattleReward,
		ReceiveCorpsHelp,
		ReceiveCorpsNewMember,
		RefreshActivityStatus,
		RefreshBossWarData,
		RefreshBossWarViewInfo,
		RefreshCopyData,
		RefreshMinedata,
		RefreshMonthSignData,
		RefreshOneActivity,
		RefreshZoneLogData,
		RewardOrMailUpdate,
		RewardPvpBox,
		RoleDataChange,
		RoleQueue,
		ShowBloodDefendReward,
		StrategicData,
		Strength_Info,
		SuccessToFastSupply,
		TacticsListRefresh,
		TacticsUpgradeRefresh,
		TaskData,
		TechListRefresh,
		TechUpgradeRefresh,
		UnlockResourceIsland,
		selectDepotItem,
		showRewardBtn,
	}

	private static ObserverManager instance = null;
	public static ObserverManager Instance
	{
		get
		{
			if (instance == null)
			{
				instance = FindObjectOfType(typeof(ObserverManager)) as ObserverManager;
			}
			return instance;
		}
	}

	void Awake()
	{
		instance = this;
	}

	//消息体
	private class Msg
	{
		public EType Etype;
		public List<CallBack> ListCallBack = new List<CallBack>();
	}

	//监听者列表
	private List<Msg> _msgList = new List<Msg>();

	/// <summary>
	/// Invalid types and null callbacks are ignored. A type keeps one entry, and the same callback
	/// is never added twice.
	/// </summary>
	public void Register(EType pEType, CallBack cb)
	{
		if (pEType == EType.Invalid || cb == null)
		{
			return;
		}

		Msg msg = this._msgList.Find((Msg u) =>
		{
			return u.Etype == pEType;
		});
		if (msg == null)
		{
			msg = new Msg();
			msg.Etype = pEType;
			this._msgList.Add(msg);
		}
		if (!msg.ListCallBack.Contains(cb))
		{
			msg.ListCallBack.Add(cb);
		}
	}

	/// <summary>
	/// Unknown types or callbacks are a silent no-op.
	/// </summary>
	public void UnRegister(EType pEType, CallBack cb)
	{
		if (pEType == EType.Invalid || cb == null)
		{
			return;
		}

		Msg msg = this._msgList.Find((Msg u) =>
		{
			return u.Etype == pEType;
		});
		if (msg != null)
		{
			msg.ListCallBack.Remove(cb);
		}
	}

	/// <summary>
	/// Removes every callback of the type.
	/// </summary>
	public void UnRegisterAll(EType pEType)
	{
		if (pEType == EType.Invalid)
		{
			return;
		}
		this._msgList.RemoveAll((Msg u) =>
		{
			return u.Etype == pEType;
		});
	}

	public void Notify(EType pEType, params object[] args)
	{
		//参数检测
		if (pEType == EType.Invalid)
		{
			return;
		}

		Msg msg = this._msgList.Find((Msg u) =>
		{
			return u.Etype == pEType;
		});
		if (msg != null)
		{
			// Callbacks run from a copy, so a callback that registers or unregisters during
			// dispatch does not change this loop.
			List<CallBack> callbacks = new List<CallBack>();
			callbacks.AddRange(msg.ListCallBack);

			foreach (CallBack cb in callbacks)
				cb(args);
		}
	}
}
