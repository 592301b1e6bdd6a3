/*
 * Runs the pre-battle formation window, which shows one of three child panels chosen by
 * BattleData's formation type: a normal battle panel, a deploy summary panel, or a modify panel
 * for editing a formation. Show picks the panel, stores it in currTrans and wires its buttons. The
 * wiring methods share unitScrollControl, allActionPower, transBtnDelete and unitDeleteType, so
 * the Delete button follows formation-change notifications from ObserverManager. Boss battles add
 * a countdown, fed by a server view-info reply and a TimeManager timer, and a Start button that
 * may ask to spend diamonds to skip the cooldown. Hide stops the timer, drops the boss refresh
 * registration and, through SetMineShow(false), the landmine cost listener, then closes the active
 * panel.
 */
using UnityEngine;
using System;
using System.Collections;
using rennotia;
using System.Collections.Generic;
using BattleUI;

public class GUIBattleFormation: GUIWindow
{
	/// <summary>
	/// Unit list of whichever panel was wired last; SetTransNormalShow and SetTransFormationModify
	/// each replace it with their own panel's control.
	/// </summary>
	UnitScrollControl unitScrollControl;
	/// <summary>
	/// Action power display of the active panel. It is set to the attacker's current action power
	/// when a panel is wired, and hidden again in Hide.
	/// </summary>
	ActionPower allActionPower;
	/// <summary>
	/// Delete button of the active panel, captured while its buttons are wired.
	/// SetBattleUnitDeleteType reads it, so it must be assigned before that method runs.
	/// </summary>
	Transform transBtnDelete;
	/// <summary>
	/// What the Delete button removes next. It is recomputed on each BattleUnitFormationChange
	/// notification and passed to SetBattleFormationDelete on click.
	/// </summary>
	AutoFormationControl.EUnitDeleteType unitDeleteType = AutoFormationControl.EUnitDeleteType.None;
	GameObject btnSave;
	Transform transNormal;
	Transform transFormationDeploy;
	Transform transMineFormationModify;
	/// <summary>
	/// The panel currently shown. SetMineShow, SetBtnMineSelectShow and BattleActionPowerChange
	/// look up the landmine button under it, so it is assigned before a panel is wired.
	/// </summary>
	Transform currTrans;

	/// <summary>
	/// For resource mine formations, decides whether Return saves the deployment. Save clears it
	/// and Delete sets it again, so after a Save, Return saves again only if Delete was pressed
	/// since.
	/// </summary>
	bool saveAfterReturn = true;

	/// <summary>
	/// Text on the Start button that carries the boss countdown; it is hidden in Awake and shown
	/// only for boss battles.
	/// </summary>
	UILabel cdLeftTimeLabel;
	public GUIBattleFormation()
	{
		
	}
	
	/// <summary>
	/// Set when no GUIManager instance exists; the base GUIWindow Awake and Show are then skipped.
	/// </summary>
	bool debug = false;
	
	public override void Awake ()
	{
		if(GUIManager.Instance == null) 
		{
			debug = true;
		}
		else
		{
			debug = false;
		}
		
		
		
		// All three panels are found by child path and hidden here; Show later activates the one
		// matching the formation type.
		transNormal = transform.FindChild("Normal");
		transFormationDeploy = transform.FindChild("MineFormationDeploy");
		transMineFormationModify = transform.FindChild("Anchor/MineFormationModify");

		// Depends on transNormal found above; a missing child path leaves FindChild returning null
		// and the GetComponent call throws.
		cdLeftTimeLabel =transNormal.FindChild("Bottom/BtnStartBattle/Label").GetComponent<UILabel>();

		transNormal.gameObject.SetActive(false);
		transFormationDeploy.gameObject.SetActive(false);
		transMineFormationModify.gameObject.SetActive(false);

		cdLeftTimeLabel.gameObject.SetActive(false);
		cdLeftTimeLabel.text = string.Empty;

		if(debug == false) 
			base.Awake();
	}
	
	void DoTestAutoFormation()
	{
		// Stops any running coroutine first so only one auto-formation loop runs.
		StopAllCoroutines();
		StartCoroutine(StartAutoFormation());
	}
	
	IEnumerator StartAutoFormation()
	{
		// Reapplies the attacker auto formation at the end of every frame until the coroutines are
		// stopped.
		while(true)
		{
			AutoFormationControl.Instance.SetAttackerAutoFormation();
			yield return new WaitForEndOfFrame();
		}
	}
	
	/// <summary>
	/// Wires the normal battle panel: boss countdown and inspire button, one click handler per
	/// named UIEventListener (inactive ones included), then the unit list, landmine button, action
	/// power, Delete label and top info. A final BattleUnitFormationChange notification makes the
	/// Delete label match the current formation.
	/// </summary>
	void SetTransNormalShow()
	{
       UnityEngine.Transform trans = transNormal.FindChild("Bottom/BtnInspire");


		  // Boss battles show the countdown label and fetch the inspire bonus and timers from the
		  // server. isReadyTime is cleared first, so Start is not refused as a ready phase while
		  // the reply is pending.
		  if(BattleData.Instance.battleType ==  BattleData.EBattleType.BossBattle)
		 {
			cdLeftTimeLabel.gameObject.SetActive(true);
			cdLeftTimeLabel.text = string.Empty; 
			 
			 isReadyTime = false;
			 ResetReadyTime();
			 trans.gameObject.SetActive(true);
			 // Paired with the UnRegister call in Hide.
			 ObserverManager.Instance.Register(ObserverManager.EType.RefreshBossWarViewInfo, RefreshBossWarViewInfo);


		 }
		 else  
		 {
			 trans.gameObject.SetActive(false);
		 }


		unitScrollControl = transNormal.GetComponentInChildren<UnitScrollControl>();
		unitScrollControl.Initialize(this);
		// Buttons are matched by GameObject name; a listener whose name is not listed here keeps
		// whatever handler it already had.
		foreach (var item in transNormal.GetComponentsInChildren<UIEventListener>(true)) {
			switch (item.name) {
			case "BtnReturn":
				// Return is offered only outside teaching mode and for battle types other than the
				// two warlord types, corps and faction battles. The click hides the window, then
				// moves to the game state matching the battle type.
				if (BattleData.Instance.battleTeachType == BattleData.EBattleTeachType.NoTeach 
					&& BattleData.Instance.battleType != BattleData.EBattleType.WarlordWithPlayer
					&& BattleData.Instance.battleType != BattleData.EBattleType.CorpsBattle
					&& BattleData.Instance.battleType != BattleData.EBattleType.WarlordWithNPC
					&& BattleData.Instance.battleType != BattleData.EBattleType.FactionBattle
					) {
					item.gameObject.SetActive(true);
					item.onClick = (go) => {
						// While the first guide runs in the Mine game state, the click is ignored.
						if (GuideManager.Instance.ableGuide && GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Mine) {
							return;
						}
						Hide();
						switch (BattleData.Instance.battleType) {
						case BattleData.EBattleType.PVE:
							GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy, true);
							break;
						case BattleData.EBattleType.PVP_Semi_Auto:
							GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.PVPSemi);
							break;
						case BattleData.EBattleType.ResourceMine:
						case BattleData.EBattleType.ZoneMine:
							GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Mine, true);
							break;
						case BattleData.EBattleType.WarlordWithPlayer:
						case BattleData.EBattleType.WarlordWithNPC:					
						case BattleData.EBattleType.CorpsBattle:
							GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base);
							break;
						case BattleData.EBattleType.FuckJapanese:
							GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.FuckJapanese, true);
							break;
						case BattleData.EBattleType.BloodDefend:
							GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.BloodDefender, true);
							break;
						case BattleData.EBattleType.EliteCopy:
							GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
							break;
						case BattleData.EBattleType.Arena:
							GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Arena, false);
							break;
						// For a boss battle, Return calls DoSimulateBossBattle instead of changing
						// game state.
						case BattleData.EBattleType.BossBattle:
							BossWarData.Instance.DoSimulateBossBattle();
							break;
						}
					};
				} else {
					item.gameObject.SetActive(false);
				}
				break;
			case "BtnDelete":
				transBtnDelete = item.transform;
				item.onClick = (go) => {
					// While the first guide is active, Delete works only when
					// estimateMustReturnFalse returns true.
					if (GuideManager.Instance.ableGuide && !GuideManager.Instance.estimateMustReturnFalse()) {
						return;
					}
					Debug.Log("BtnDelete");
					AutoFormationControl.Instance.SetBattleFormationDelete(unitDeleteType);
					// Notifying with no data makes the handler from
					// RegisterBattleUnitFormationChange recompute the delete type from the unit
					// and landmine lists.
					ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitFormationChange);
				};
				break;
			case "CheckAll":
				// All starts checked, matching the SetUnitType(All) call after the loop.
				item.GetComponent<UICheckBox>().value = true;
				item.onClick = (go) => {
					Debug.Log("CheckAll");
					unitScrollControl.SetUnitType(ArmyData.EType.All);
				};
				break;
			case "CheckTank":
				item.onClick = (go) => {
					Debug.Log("CheckTank");
					unitScrollControl.SetUnitType(ArmyData.EType.Armor);
				};
				break;
			case "CheckCannon":
				item.onClick = (go) => {
					Debug.Log("CheckCannon");
					unitScrollControl.SetUnitType(ArmyData.EType.Cannon);
				};
				break;
			case "CheckSolider":
				item.onClick = (go) => {
					Debug.Log("CheckSolider");
					unitScrollControl.SetUnitType(ArmyData.EType.Soldier);
				};
				break;
			case "CheckBlack":
				item.onClick = (go) => {
					Debug.Log("CheckBlack");
					unitScrollControl.SetUnitType(ArmyData.EType.BlackTech);
				};
				break;
			case "BtnAutoFormationBattle":
				item.onClick = (go) => {
					if (GuideManager.Instance.ableGuide) {
						// Under the first guide, auto formation is accepted only at the expected
						// step, and both guide steps are then marked as triggered.
						if (!GuideManager.Instance.estimateIfGoByStep(BaseGuide.guideStep.GUIMain_GuideAutoDesign_clickAutoBtn)) {
							return;
						}
						GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideAutoDesign_clickChangeDesignBtn);
						GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideAutoDesign_clickAutoBtn);
					}
					Debug.Log("BtnAutoFormationBattle");

					AutoFormationControl.Instance.SetAttackerAutoFormation();

					// The second guide is advanced afterwards; for PVE it also clears the landmine
					// trigger and sets the embattle trigger.
					if (GuideManager2.instance.ableGuide) {
						GuideManager2.instance.guideStepListFor_Mine.TryToShowThisStep(GuideStepForMine.StepEnum.GuideMine_GrabClickStartFightBtn);
						GuideObserverManager.Instance.Notify(GuideObserverManager.EType.CopyAutoFormtrig, true);
						if (BattleData.Instance.battleType == BattleData.EBattleType.PVE) {
							GuideObserverManager.Instance.Notify(GuideObserverManager.EType.LandMineTrigFinish, false);
							GuideObserverManager.Instance.Notify(GuideObserverManager.EType.EmbattleStartTrig, true);
						}
					}
				};
				break;
			case "BtnStartBattle":
				item.onClick = (go) => {
					if (GuideManager.Instance.ableGuide) {
						// Both guide steps must accept the click before the guide overlay is
						// hidden.
						if (!GuideManager.Instance.estimateIfGoByStep(BaseGuide.guideStep.GUIMain_GuideAutoDesign_clickStartFightBtn)) {
							return;
						}
						if (!GuideManager.Instance.estimateIfGoByStep(BaseGuide.guideStep.GUIBattle_GuideBattle_ClickStartFight)) {
							return;
						}
						GuiGuide.Instance.Hide();
					}

					if (GuideManager2.instance.ableGuide) {
						if (BattleData.Instance.battleType == BattleData.EBattleType.PVE) {
							GuideObserverManager.Instance.Notify(GuideObserverManager.EType.EmbattleStartTrig, false);
						}
					}

					Debug.Log("BtnStartBattle");
 
					// Only a boss battle with countdown seconds left needs special handling.
					// During the ready phase, starting is refused with a tip; otherwise the player
					// is asked to pay 20 diamonds to skip the cooldown.
					if(BattleData.Instance.battleType ==  BattleData.EBattleType.BossBattle  && cdLeftTime >0 ) 
						 
					{

						if(isReadyTime)
						{
							GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID (80001222,"处于准备阶段，请耐心等候！"), UIUtil.Color32Define.Green);
						 
						}
						else
						{
						GUIConfirm.Confirm (LocalConfigManager.Instance.GetScriptWordByID (80000054,"提示"), LocalConfigManager.Instance.GetScriptWordByID (80001111,"您确定花费20钻石清空冷却时间吗？"), ()=>
						                    {
							// The confirmed action checks the Headquarters resource against the
							// same 20 passed to the dialog as a Diamond cost. If that resource is
							// short, it opens the buy panel and does not start.
							if (PlayerData.Instance.GetResourceNum (BuildingData.EBuildingFunctionType.Headquarters) < 20) 
							{
								GUITips.ShowMessage (LocalConfigManager.Instance.GetScriptWordByID (80001112,"钻石不足！"), UIUtil.Color32Define.Green);
								PlayerData.Instance.ShowBuyDiamondPanel ();
								return;
							}

							// Recomputed when the dialog is confirmed, because the timer keeps
							// updating cdLeftTime while the dialog is open.
							BossWarData.Instance.isClearCD = cdLeftTime>0;
							if(BossWarData.Instance.isClearCD)
							{

								ThirdSDKManager.Instance.DoCountPlayerResource (0, 0, 0, 0, -20, "BosswarStartImmediately");
							}
							
		
							//无论是否有冷却，都需要进行协议交互
							BattleStatus.Instance.ProcessBattleStartManual ();
						}, null, 20, null, GUIConfirm.moneyType.Diamond);
					}
                  

				}
					else
						{
							// Non-boss battles, and boss battles with no countdown left, start
							// directly without clearing any cooldown.
							BossWarData.Instance.isClearCD =false;
							
							
							//无论是否有冷却，都需要进行协议交互
							BattleStatus.Instance.ProcessBattleStartManual ();
					}
				};
				break;
		       case "BtnInspire":
		                item.onClick = (go) => {
			             // currentAddtion is a fraction that is shown as a percentage. At or above
			             // 1, which is the 100% cap, inspiring is refused.
			             if( BossWarData.Instance.currentAddtion>=1)
			             {
			               GUITips.ShowMessage (LocalConfigManager.Instance.GetScriptWordByID (80001113,"已鼓舞到100%！"), UIUtil.Color32Define.Green);
						
						     return;
                          }
			                 GUIManager.Instance.ShowWindowAsync<GUIInspireBossWar>();
		              };
		              break; 
			}
			
		}
		
		unitScrollControl.SetUnitType(ArmyData.EType.All);
		SetMineShow(true);
		allActionPower = transNormal.FindChild("Bottom/ActionPower").GetComponent<ActionPower>();
		allActionPower.Initialize();
		allActionPower.Show();
		allActionPower.SetData(BattleData.Instance.battleAttackerActionPowerData.BattleActionPowerNow);
		SetBattleUnitDeleteType();
		UpdateTopInfo();
		RegisterBattleUnitFormationChange();
		ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitFormationChange);
	}

	/// <summary>
	/// Shows the radar while asking the server for boss view info. The reply updates the inspire
	/// percentage, stops any running countdown, and starts a new one from either the ready time or
	/// the attack cooldown.
	/// </summary>
	public void ResetReadyTime()
	{

		GUIRadar.Instance.Show();
		NetSender.Instance.Boss_View_Info (delegate(Packet p) {

			GUIRadar.Instance.Hide ();
			// The reply can arrive after the window's panels are gone, so the callback returns
			// early if transNormal is null.
			if(transNormal ==null)  return ;

			Boss_View_Info_Res t = p.data as Boss_View_Info_Res;
			// Fields are applied only when errorCode equals 10000; any other reply hides the radar
			// and leaves the label and timer as they were.
			if(t.errorCode == 10000)
			{

				BossWarData.Instance.currentAddtion = t.addtion;

				//更新鼓舞百分比
				Transform trans = transNormal.FindChild("Bottom/BtnInspire");
				// addtion is a fraction, so 0.25 shows as 25 in the label.
				float addition =  t.addtion*100;
				trans.FindChild("InspireLabel").GetComponent<UILabel>().text = string.Format(LocalConfigManager.Instance.GetScriptWordByID (80001355, "攻击力+{0}%"),addition);

				// Stops the old timer so that dealWithTImer, which starts a timer only when none
				// exists, can start a fresh countdown.
				OnTickDone();
			    
				int restTime = 0;

				// The ready phase takes priority over the attack cooldown. One second is added in
				// both branches, so a ready time of 59 starts a 60-second timer.
				if(BossWarData.Instance.GetReadyTime ()>0)
				{
					isReadyTime = true;
					cdString = LocalConfigManager.Instance.GetScriptWordByID (80001223, "正式开战剩余:");

					restTime  = BossWarData.Instance.GetReadyTime () +1;//秒
				}
				else if(t.cdTime>0)
				{
					cdString = LocalConfigManager.Instance.GetScriptWordByID (80001224, "进攻冷却:");

					// cdTime is divided by 1000 with integer division before one is added, so 4500
					// gives 5.
					restTime = (int)t.cdTime/1000 +1;
				}

				// When neither phase is active, no timer runs and the label is cleared.
				if(restTime>0)
				{
					dealWithTImer(restTime);
				}
				else if(restTime <=0)
				{
					restTime = 0;
					cdLeftTimeLabel.text = string.Empty;
					 
				}

			}

		});
	}
	
	/// <summary>
	/// Starts a countdown of consumeTime seconds unless a timer already exists; callers clear an
	/// existing one through OnTickDone first.
	/// </summary>
	public void dealWithTImer(int consumeTime){
		if(CDlefttimer == null){			
			CDlefttimer = new TimeManager.Timer(consumeTime,
                   techTimerTick,
                   OnTickDone
            );	
			TimeManager.Instance.StartTimer(CDlefttimer);
		}
	}
	
	/// <summary>
	/// Per-tick callback from the timer. Only remain is used, truncated to whole seconds.
	/// </summary>
	public void techTimerTick(float remain, float passed, float delta) {
		showLeftTime((int)remain);
	}
	/// <summary>
	/// Stores the seconds for the Start button check and writes cdString followed by zero-padded
	/// minutes and seconds, so 125 becomes 02:05.
	/// </summary>
	private void showLeftTime(int sec) {
		cdLeftTime = sec;
		int hour  = sec/3600;
		int min  = (sec-hour*3600)/60 ;
		int second = sec%60;
		
		
		string hourStr = hour>9? (hour+string.Empty):("0"+hour);
		string minStr = min>9? (min+string.Empty):("0"+min);
		string secStr = second>9? (second+string.Empty):("0"+second);
		 cdLeftTimeLabel.text = cdString+string.Format("{0}:{1}",minStr,secStr);
	}
	
	/// <summary>
	/// Passed to the timer as its done callback and also called from ResetReadyTime and Hide. It
	/// always clears the ready flag, but stops the timer and clears the label only when a timer
	/// exists.
	/// </summary>
	private void OnTickDone() {
		isReadyTime = false;
		if (CDlefttimer != null) {
			TimeManager.Instance.StopTimer(CDlefttimer);
			CDlefttimer = null;
			cdLeftTimeLabel.text = string.Empty; 
		}
	}
	
	
	/// <summary>
	/// Non-null only while a countdown runs; dealWithTImer checks it so a second timer is not
	/// started.
	/// </summary>
	TimeManager.Timer CDlefttimer;
	/// <summary>
	/// Remaining seconds as last shown by the countdown; the Start button reads it.
	/// </summary>
	int cdLeftTime;
	/// <summary>
	/// True during the boss ready phase, when Start only shows a waiting tip.
	/// </summary>
	bool isReadyTime ;
	bool isAutoFormation;
	/// <summary>
	/// Prefix text for the countdown label; ResetReadyTime picks it for either the ready phase or
	/// the cooldown.
	/// </summary>
	string cdString = string.Empty;
	
	/// <summary>
	/// Observer callback for boss view refreshes. It redraws the inspire percentage from
	/// BossWarData and ignores the payload.
	/// </summary>
	void RefreshBossWarViewInfo(params object[] data)
	{

		Transform trans = transNormal.FindChild("Bottom/BtnInspire/InspireLabel");
		UILabel label = trans.GetComponent<UILabel>();

        string str = LocalConfigManager.Instance.GetScriptWordByID (80001355, "攻击力+{0}%");
		label.text = string.Format(str, BossWarData.Instance.currentAddtion*100);

	 
	}

	/// <summary>
	/// Fills the top label of the normal panel: a formation countdown for warlord battles against
	/// players, the copy's attack note for PVE, and hidden otherwise. The avatar sprite is set in
	/// every case.
	/// </summary>
	public void UpdateTopInfo()
	{
		UILabel labelFormationTime = transNormal.FindChild("LabelTopInfo").GetComponent<UILabel>();
		UISprite spriteAvatar = labelFormationTime.transform.FindChild("sprite").GetComponent<UISprite>();
		spriteAvatar.spriteName = PlayerData.Instance.playerRoleBase.avatar;

		if (BattleData.Instance.battleType == BattleData.EBattleType.WarlordWithPlayer) {
			labelFormationTime.gameObject.SetActive(true);
			// Until the player's deployment is confirmed, a clock callback rewrites the label.
			// Once it is confirmed, the bottom bar, Delete and Return are hidden instead.
			if (PVPRuntimeData.Instance.isWarlordFormationDeployOK == false) {
                PVPRuntimeData.Instance.warlordDeployFormationClock.Register((remain) => {
					// Five seconds are subtracted and the result is floored at zero. Below 10 the
					// time shows in red with two decimals; otherwise it shows in white, rounded
					// up. For example, 14.3 becomes red 9.30 and 20.2 becomes white 16.
					remain -= 5;
					remain = remain<0?0:remain;
					string s = string.Empty;
					if (remain < 10) {
						s = "[ff0000]"+remain.ToString("f2");
					} else {
						s = "[ffffff]"+Mathf.CeilToInt(remain);
					}
					// The flag is read again on each tick, so once deployment is confirmed the
					// label switches to the second message, which takes s as its argument.
					if (PVPRuntimeData.Instance.isWarlordFormationDeployOK == false) {
						labelFormationTime.text = "[ffffff]"+LocalConfigManager.Instance.GetScriptWordByID(80000902,"布阵倒计时:")+s+LocalConfigManager.Instance.GetScriptWordByID(80000070,"秒");
					} else {
						labelFormationTime.text = "[ffffff]"+string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001225,"敌方正在布阵 距离战斗开始剩余：{0}秒"),s);
					}
				}, null);
			} else {
				transNormal.FindChild("Bottom").gameObject.SetActive(false);
				transNormal.FindChild("BtnDelete").gameObject.SetActive(false);
				transNormal.FindChild("BtnReturn").gameObject.SetActive(false);
			}
		} else if(BattleData.Instance.battleType == BattleData.EBattleType.PVE){
			labelFormationTime.gameObject.SetActive(true);
			DicCopy currCopy =  LocalConfigManager.Instance.getDicCopy(CopyData.Instance.selectCopyData.copyID);
			string nodeDesc =  LocalConfigManager.Instance.GetWordByID(currCopy.AttackNote);
			labelFormationTime.text =nodeDesc;
		}else {
			labelFormationTime.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Wires the deploy summary panel: Return leaves according to formation type, and Modify swaps
	/// to the modify panel.
	/// </summary>
	void SetTransFormationDeploy()
	{
		foreach (var item in transFormationDeploy.GetComponentsInChildren<UIEventListener>(true)) {
			switch (item.name) {
			case "BtnReturn":
				item.onClick = (go) => {
					// Formation types not listed here, such as corps battle, leave Return doing
					// nothing.
					if (BattleData.Instance.formationType == BattleData.EFormationType.ResourceMineFormation || BattleData.Instance.formationType ==BattleData.EFormationType.ZoneMineFormation) {
						GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Mine, true);
					} else if (BattleData.Instance.formationType == BattleData.EFormationType.ArenaFormation) {
						GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Arena, false);
					}else if (BattleData.Instance.formationType == BattleData.EFormationType.FactionBattleFormation) {
						FactionBattleData.Instance.DoSimulateBattle();
					}
				};
				break;
			
			case "BtnModify":
				item.onClick = (go) => {
					Debug.Log("modify");
					// Swaps the panels and sets currTrans before SetTransFormationModify, which
					// needs currTrans to find the landmine button.
					transFormationDeploy.gameObject.SetActive(false);

					if (GuideManager2.instance.ableGuide) {
						GuideObserverManager.Instance.Notify(GuideObserverManager.EType.MineGUIFormModifyTrig, true);
					}

					transMineFormationModify.gameObject.SetActive(true);
					currTrans = transMineFormationModify;
					SetTransFormationModify();

					if (BattleData.Instance.formationType == BattleData.EFormationType.ResourceMineFormation
						&& GuideManager2.instance.ableGuide) {
						GuideManager2.instance.guideStepListFor_Mine.TryToShowThisStep(GuideStepForMine.StepEnum.GuideMine_DefenceClickAutoDesign);
					}
				};
				break;
			}
		}
	}
	
	/// <summary>
	/// Wires the modify panel. It first deletes all units and landmines through
	/// SetBattleFormationDelete, then repeats the normal panel's setup with save, auto-formation
	/// and attack or defend instruction buttons.
	/// </summary>
	void SetTransFormationModify()
	{
		AutoFormationControl.Instance.SetBattleFormationDelete(AutoFormationControl.EUnitDeleteType.AllUnitsAndLandmine);

		
		unitScrollControl = transMineFormationModify.GetComponentInChildren<UnitScrollControl>();
		unitScrollControl.Initialize(this);
		foreach (var item in transMineFormationModify.GetComponentsInChildren<UIEventListener>(true)) {
			switch (item.name) {
			case "BtnReturn":
				item.onClick = (go) => {
					if (BattleData.Instance.formationType == BattleData.EFormationType.ResourceMineFormation) {

						if (GuideManager2.instance.ableGuide) {
							GuideManager2.instance.guideStepListFor_Mine.TryEndThisGuideList();
							//终止新引导
							GuideObserverManager.Instance.Notify(GuideObserverManager.EType.MineGUIFormBackTrig, true);
						}

						// The deployment is saved on Return only when the second guide is off or
						// its mine list has ended, and saveAfterReturn is still set.
						if (!GuideManager2.instance.ableGuide || GuideManager2.instance.guideStepListFor_Mine.IsEnd) {
							if (saveAfterReturn) {
								BattleData.Instance.EncryptResourceMineFormationDeployData ();
							}
						}

						GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Mine, true);
					} else if (BattleData.Instance.formationType == BattleData.EFormationType.ArenaFormation) {
						GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Arena, false);
					} else if (BattleData.Instance.formationType == BattleData.EFormationType.ZoneMineFormation) {
						GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Mine, true);
					}else if (BattleData.Instance.formationType == BattleData.EFormationType.FactionBattleFormation) {
						FactionBattleData.Instance.DoSimulateBattle();
					}
				};
				break;
			case "BtnDelete":
				transBtnDelete = item.transform;
				item.onClick = (go) => {
					Debug.Log("BtnDelete");
					AutoFormationControl.Instance.SetBattleFormationDelete(unitDeleteType);


					// A delete makes the stored deployment out of date, so the next Return saves
					// again.
					saveAfterReturn = true;

					ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitFormationChange);
				};
				break;
			case "CheckAll":
				item.GetComponent<UICheckBox>().value = true;
				item.onClick = (go) => {
					Debug.Log("CheckAll");
					unitScrollControl.SetUnitType(ArmyData.EType.All);
				};
				break;
			case "CheckTank":
				item.onClick = (go) => {
					Debug.Log("CheckTank");
					unitScrollControl.SetUnitType(ArmyData.EType.Armor);
				};
				break;
			case "CheckCannon":
				item.onClick = (go) => {
					Debug.Log("CheckCannon");
					unitScrollControl.SetUnitType(ArmyData.EType.Cannon);
				};
				break;
			case "CheckSolider":
				item.onClick = (go) => {
					Debug.Log("CheckSolider");
					unitScrollControl.SetUnitType(ArmyData.EType.Soldier);
				};
				break;
			case "CheckBlack":
				item.onClick = (go) => {
					Debug.Log("CheckBlack");
					unitScrollControl.SetUnitType(ArmyData.EType.BlackTech);
				};
				break;
			case "BtnAutoFormationMine":
				item.onClick = (go) => {
					
					Debug.Log("BtnAutoFormationMine");
					AutoFormationControl.Instance.SetAttackerAutoFormation();

					if (GuideManager2.instance.ableGuide) {
						GuideManager2.instance.guideStepListFor_Mine.TryToShowThisStep(GuideStepForMine.StepEnum.GuideMine_DefenceClickSaveBtn);
						GuideObserverManager.Instance.Notify(GuideObserverManager.EType.MineGUIFormAutoEmbattleTrig, true);
					}
				};
				break;
			case "Attack":
				item.onClick = (go) => {
					Debug.Log("Attack");
					// Sets the defender's battle instruction; faction battles hide both
					// instruction buttons at the end of setup.
					BattleInstructionManager.Instance.DefenderInstructionType = EBattleInstructionType.ForceAttack;
				};
				break;
			case "Defend":
				item.onClick = (go) => {
					Debug.Log("Defend");
					BattleInstructionManager.Instance.DefenderInstructionType = EBattleInstructionType.ForceDefend;
				};
				break;
			case "BtnSave":
				item.onClick = (go) => {

					Debug.Log("save");

					// Each formation type has its own save call; a corps battle formation saves
					// nothing here.
					if(BattleData.Instance.formationType == BattleData.EFormationType.ZoneMineFormation  )
					{

						BattleData.Instance.EncryptZoneFormationDeployData();
					}else if (BattleData.Instance.formationType == BattleData.EFormationType.ResourceMineFormation) {
						BattleData.Instance.EncryptResourceMineFormationDeployData();
						//重置有存储的操作
						saveAfterReturn = false;


						if (GuideManager2.instance.ableGuide) {
							GuideManager2.instance.guideStepListFor_Mine.TryToShowThisStep(GuideStepForMine.StepEnum.GuideMine_DefenceClickBackBtn);
						}
					} else if (BattleData.Instance.formationType == BattleData.EFormationType.ArenaFormation) {
						BattleData.Instance.EncryptArenaFormationDeployData(isLogic:false);
					}else if (BattleData.Instance.formationType ==  BattleData.EFormationType.CorpsBattleFormation){
						
					}else if (BattleData.Instance.formationType ==  BattleData.EFormationType.FactionBattleFormation){
						BattleData.Instance.EncryptFactionBattleFormationDeployData();
					}

					if (GuideManager2.instance.ableGuide) {
						GuideObserverManager.Instance.Notify(GuideObserverManager.EType.MineGUIFormSaveTrig, true);
					}

				};
				break;
			}
		}
		unitScrollControl.SetUnitType(ArmyData.EType.All);
		SetMineShow(true);
		allActionPower = transMineFormationModify.FindChild("Bottom/ActionPower").GetComponent<ActionPower>();
		allActionPower.Initialize();
		allActionPower.Show();
		allActionPower.SetData(BattleData.Instance.battleAttackerActionPowerData.BattleActionPowerNow);
		SetBattleUnitDeleteType();
		RegisterBattleUnitFormationChange();

		// Faction battles do not offer the attack or defend instruction.
		if (BattleData.Instance.formationType == BattleData.EFormationType.FactionBattleFormation) {
			transMineFormationModify.FindChild("Bottom/Attack").gameObject.SetActive(false);
			transMineFormationModify.FindChild("Bottom/Defend").gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Adds a handler that derives unitDeleteType. A payload of "UnitSelected" gives Single, any
	/// other payload gives AllUnits, and no payload gives AllUnitsAndLandmine or None depending on
	/// whether the chosen side has any units or landmines.
	/// </summary>
	void RegisterBattleUnitFormationChange()
	{
		ObserverManager.Instance.Register(ObserverManager.EType.BattleUnitFormationChange, (data) => {
			// Unity's null check is true once the component is destroyed, so a late notification
			// does nothing.
			if (this == null) {
				return;
			}
			unitDeleteType = AutoFormationControl.EUnitDeleteType.AllUnits;
			if (data != null && data.Length > 0) {
				string value = Convert.ToString(data[0]);
				if (value.Equals("UnitSelected")) {
					unitDeleteType = AutoFormationControl.EUnitDeleteType.Single;
				}
			} else {
				List<BattleArmyControl> battleArmyControlList = null;
				List<TacticsLandmine> tacticsLandmineList = null;
				// Battle, corps and faction formations read the attacker lists; every other
				// formation type reads the defender lists.
				if (BattleData.Instance.formationType == BattleData.EFormationType.BattleFormation || BattleData.Instance.formationType == BattleData.EFormationType.CorpsBattleFormation) {
					battleArmyControlList = BattleData.Instance.listArmyControlAttacker;
					tacticsLandmineList = BattleData.Instance.listLandmineAttacker;
				}else if (BattleData.Instance.formationType == BattleData.EFormationType.FactionBattleFormation) {
					battleArmyControlList = BattleData.Instance.listArmyControlAttacker;
					tacticsLandmineList = BattleData.Instance.listLandmineAttacker;
				}else {
					battleArmyControlList = BattleData.Instance.listArmyControlDefender;
					tacticsLandmineList = BattleData.Instance.listLandmineDefender;
				}
				if (battleArmyControlList.Count > 0 || tacticsLandmineList.Count > 0) {
					unitDeleteType = AutoFormationControl.EUnitDeleteType.AllUnitsAndLandmine;
				} else {
					unitDeleteType = AutoFormationControl.EUnitDeleteType.None;
				}
			}
			SetBattleUnitDeleteType();
		});
	}
	
	/// <summary>
	/// Shows the delete label for Single or AllUnits and the delete-all label for
	/// AllUnitsAndLandmine, and hides the button for None. transBtnDelete must already be set by a
	/// wiring method.
	/// </summary>
	public void SetBattleUnitDeleteType()
	{
		UILabel label = transBtnDelete.GetComponentsInChildren<UILabel>(true)[0];
		if (label == null) {
			return;
		}
		if (unitDeleteType == AutoFormationControl.EUnitDeleteType.Single || unitDeleteType == AutoFormationControl.EUnitDeleteType.AllUnits) {
			transBtnDelete.gameObject.SetActive(true);
			label.text = LocalConfigManager.Instance.GetScriptWordByID(80000043,"删除");
		} else if (unitDeleteType == AutoFormationControl.EUnitDeleteType.AllUnitsAndLandmine) {
			transBtnDelete.gameObject.SetActive(true);
			label.text = LocalConfigManager.Instance.GetScriptWordByID(80000071,"全部删除");
		} else {
			transBtnDelete.gameObject.SetActive(false);
		}
	}
	
	public void SetBtnMineSelectShow(bool show)
	{
		// Relies on currTrans holding a panel that has a landmine button.
		Transform select = currTrans.FindChild("Bottom/LandMine/BtnMine/select");
		select.gameObject.SetActive(show);
	}
	
	/// <summary>
	/// Chooses the panel by formation type: the normal panel for plain battles, and the deploy
	/// panel for zone mine, resource mine, arena, corps and faction formations. While the second
	/// guide is on, it registers button objects with its step lists.
	/// </summary>
	public override void Show (object data)
	{
		
		if(debug == false)
			base.Show (data);

		// Resets the second guide's trigger flags before any panel is wired.
		if (GuideManager2.instance.ableGuide) {
			GuideObserverManager.Instance.Notify(GuideObserverManager.EType.MineGUIFormModifyTrig, false);
			GuideObserverManager.Instance.Notify(GuideObserverManager.EType.MineGUIFormAutoEmbattleTrig, false);
			GuideObserverManager.Instance.Notify(GuideObserverManager.EType.MineGUIFormSaveTrig, false);
			GuideObserverManager.Instance.Notify(GuideObserverManager.EType.MineGUIFormBackTrig, false);
			GuideObserverManager.Instance.Notify(GuideObserverManager.EType.CopyAutoFormtrig, false);
		}

		if (BattleData.Instance.formationType == BattleData.EFormationType.BattleFormation) {
			transNormal.gameObject.SetActive(true);
			currTrans = transNormal;
			SetTransNormalShow();

			if (GuideManager2.instance.ableGuide) {
				GameObject autoBtn = transNormal.FindChild("Bottom/BtnAutoFormationBattle").gameObject;
				// The numbers bind guide steps to these buttons within each guide step list.
				GuideManager2.instance.guideStepListFor_Mine.setDicForGuideStepAndTrans(5, autoBtn);
				GuideManager2.instance.guideStepListFor_Mine.TryToShowThisStep(GuideStepForMine.StepEnum.GuideMine_GrabClickAutoDesign);

				GameObject startBtn = transNormal.FindChild("Bottom/BtnStartBattle").gameObject;
				GuideManager2.instance.guideStepListFor_Mine.setDicForGuideStepAndTrans(6, startBtn);

				GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIBattleFormaShow);

				//bulei
				GuideManager2.instance.mGuideStepListForBuLei.setDicForGuideStepAndTrans(2, autoBtn);
				GuideManager2.instance.mGuideStepListForBuLei.setDicForGuideStepAndTrans(3, startBtn);
			}
		} else if (BattleData.Instance.formationType == BattleData.EFormationType.ZoneMineFormation) {
			transFormationDeploy.gameObject.SetActive(true);
			currTrans = transFormationDeploy;
			SetTransFormationDeploy();

			if (GuideManager2.instance.ableGuide) {
				GameObject modifyBtn = transform.FindChild("MineFormationDeploy/BtnModify").gameObject;
				GuideManager2.instance.mGuideStepListForDefend.setDicForGuideStepAndTrans(5, modifyBtn);

				GameObject autoButton = transMineFormationModify.FindChild("Bottom/BtnAutoFormationMine").gameObject;
				GuideManager2.instance.mGuideStepListForDefend.setDicForGuideStepAndTrans(6, autoButton);

				GameObject saveButton = transMineFormationModify.FindChild("BtnSave").gameObject;
				GuideManager2.instance.mGuideStepListForDefend.setDicForGuideStepAndTrans(7, saveButton);

				GameObject backButton = transMineFormationModify.FindChild("BtnReturn").gameObject;
				GuideManager2.instance.mGuideStepListForDefend.setDicForGuideStepAndTrans(8, backButton);

				GuideObserverManager.Instance.Notify(GuideObserverManager.EType.MineGUIFormaZoneShowHide, true);
			}
		} else if (BattleData.Instance.formationType == BattleData.EFormationType.ResourceMineFormation) {
			transFormationDeploy.gameObject.SetActive(true);
			currTrans = transFormationDeploy;
			SetTransFormationDeploy();

			// Outside the first guide, a first visit after winning a resource mine jumps straight
			// to the modify panel. This is skipped only when the second guide is on and its
			// resource battle is finished.
			if (!GuideManager.Instance.ableGuide) {
				if (GuideManager2.instance.ableGuide) {
					if (!GuideManager2.instance.guideStepListFor_Mine.IsResourceBattleFinished()) {
						dealwithFirstCome();
					}
				} else {
					dealwithFirstCome();
				}
			}

			if (GuideManager2.instance.ableGuide) {
				GameObject modifyBtn = transform.FindChild("MineFormationDeploy/BtnModify").gameObject;
				GuideManager2.instance.guideStepListFor_Mine.setDicForGuideStepAndTrans(9, modifyBtn);

				GameObject autoButton = transMineFormationModify.FindChild("Bottom/BtnAutoFormationMine").gameObject;
				GuideManager2.instance.guideStepListFor_Mine.setDicForGuideStepAndTrans(10, autoButton);

				GameObject saveButton = transMineFormationModify.FindChild("BtnSave").gameObject;
				GuideManager2.instance.guideStepListFor_Mine.setDicForGuideStepAndTrans(11, saveButton);

				GameObject backButton = transMineFormationModify.FindChild("BtnReturn").gameObject;
				GuideManager2.instance.guideStepListFor_Mine.setDicForGuideStepAndTrans(12, backButton);

				GuideManager2.instance.guideStepListFor_Mine.TryToShowThisStep(GuideStepForMine.StepEnum.GuideMine_DefenceClickModifyBtn);

			}
		} else if (BattleData.Instance.formationType == BattleData.EFormationType.ArenaFormation) {
			transFormationDeploy.gameObject.SetActive(true);
			currTrans = transFormationDeploy;
			SetTransFormationDeploy();
		} else if (BattleData.Instance.formationType == BattleData.EFormationType.CorpsBattleFormation) {
			transFormationDeploy.gameObject.SetActive(true);
			currTrans = transFormationDeploy;
			SetTransFormationDeploy();
		}else if (BattleData.Instance.formationType == BattleData.EFormationType.FactionBattleFormation) {
			transFormationDeploy.gameObject.SetActive(true);
			currTrans = transFormationDeploy;
			SetTransFormationDeploy();
		}
	}

	/// <summary>
	/// Consumes the one-time isFirstWinMine flag: the deploy panel is swapped for the modify panel,
	/// and an auto formation is placed at once.
	/// </summary>
	private void dealwithFirstCome() {
		if (ResourceMineData.Instance.isFirstWinMine) {
			ResourceMineData.Instance.isFirstWinMine = false;
			transFormationDeploy.gameObject.SetActive(false);
			
			transMineFormationModify.gameObject.SetActive(true);
			currTrans = transMineFormationModify;
			SetTransFormationModify();
			
			AutoFormationControl.Instance.SetAttackerAutoFormation();
		}
	}
	
	/// <summary>
	/// Shows or hides the landmine button of currTrans. The requested state is forced off for arena
	/// and boss battles, for the first two normal copies under the first guide, and when no
	/// landmine tactics data exists.
	/// </summary>
	void SetMineShow(bool show)
	{

		if( BattleData.Instance.battleType == BattleData.EBattleType.Arena || BattleData.Instance.battleType ==  BattleData.EBattleType.BossBattle)
		{
			show = false;

		}

		if (GuideManager.Instance.ableGuide && BattleData.Instance.battleType == BattleData.EBattleType.PVE 
		    && CopyData.selectCopyType == CopyData.ECopyType.normalCopy) 
		{
			if (CopyData.Instance.IsThisNormalCopyIndex1 || CopyData.Instance.IsThisNormalCopyIndex2) {
				show = false;
			}
		}


		if (currTrans == null) {
			return;
		}
		Transform transMine = currTrans.FindChild("Bottom/LandMine");
		if (transMine == null) {
			return;
		}
		TacticsData.SingleTacticsData tacticsMineData = TacticsData.Instance.GetTacticsDataByType(TacticsData.ETacticsType.LandMine);
		//当没路障信息时候，强制隐藏
		if (null == tacticsMineData) {
			show = false;
		}
		// When the button is shown, its cost comes from casting the landmine tactics data against
		// the attacker's action power, and the cost is refreshed on BattleActionPowerChange.
		ActionPower actionPower = transMine.FindChild("ActionPower").GetComponent<ActionPower>();
		if (show) {
			if (tacticsMineData == null) {
				transMine.gameObject.SetActive(false);
			} else {
				transMine.gameObject.SetActive(true);
				actionPower.Initialize();
				actionPower.Show();
				actionPower.SetData(BattleData.Instance.battleAttackerActionPowerData.CastCostPowerValue(tacticsMineData.dic));
				
				// Selecting the landmine clears the unit selection and marks the next placement as
				// a mine carrying this tactics data.
				transMine.GetComponentInChildren<UIEventListener>().onClick = (go) => {
					if (GuideManager.Instance.ableGuide) {
						return;
					}
					Debug.Log(go.name);
					unitScrollControl.HideSelect();
					SetBtnMineSelectShow(true);
					BattleData.Instance.load2FormationData.type = BattleData.Load2FormationData.EType.Mine;
					BattleData.Instance.load2FormationData.tacticsData = tacticsMineData.dic;

					GuideObserverManager.Instance.Notify(GuideObserverManager.EType.LandMineTrig, true);
				};

				if (GuideManager2.instance.ableGuide) {
					GuideObserverManager.Instance.Notify(GuideObserverManager.EType.LandMineTrig, false);
				}
				
				ObserverManager.Instance.Register(ObserverManager.EType.BattleActionPowerChange, BattleActionPowerChange);
			}

			if (GuideManager2.instance.ableGuide) {
				GuideManager2.instance.mGuideStepListForBuLei.setDicForGuideStepAndTrans(0, transMine.gameObject);
			}
		} else {
			// Hiding also removes the action power listener that showing registered.
			if (actionPower) {
				actionPower.Hide();
			}
			ObserverManager.Instance.UnRegister(ObserverManager.EType.BattleActionPowerChange, BattleActionPowerChange);
			transMine.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Clears both unit and landmine selection; currTrans must be set for the landmine part.
	/// </summary>
	public void HideAllSelect()
	{
		if (unitScrollControl != null) {
			unitScrollControl.HideSelect();
		}
		SetBtnMineSelectShow(false);
	}
	
	/// <summary>
	/// Registered only when landmine tactics data exists, so this lookup finds data to cast.
	/// </summary>
	void BattleActionPowerChange(object data)
	{
		Transform transMine = currTrans.FindChild("Bottom/LandMine");
		ActionPower actionPower = transMine.GetComponentInChildren<ActionPower>();
		DicTactics tacticsData = TacticsData.Instance.GetTacticsDataByType(TacticsData.ETacticsType.LandMine).dic;
		actionPower.SetData(BattleData.Instance.battleAttackerActionPowerData.CastCostPowerValue(tacticsData));
	}
	
	/// <summary>
	/// Stops the countdown and drops the boss and landmine listeners before hiding the panels.
	/// SetMineShow(false) runs while currTrans is still set.
	/// </summary>
	public override void Hide ()
	{

		OnTickDone();
		ObserverManager.Instance.UnRegister(ObserverManager.EType.RefreshBossWarViewInfo, RefreshBossWarViewInfo);
		if (unitScrollControl != null) {
			unitScrollControl.Hide();
		}

		SetMineShow(false);
		if (allActionPower != null) {
			allActionPower.Hide();
		}
		if (currTrans != null) {
			currTrans.gameObject.SetActive(false);
		}

		if (GuideManager2.instance.ableGuide) {
			GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIBattleFormaEnd);
			GuideObserverManager.Instance.Notify(GuideObserverManager.EType.MineGUIFormaZoneShowHide, false);
		}
		base.Hide ();
	}

	/// <summary>
	/// True while the modify panel is active and all of its parents are active.
	/// </summary>
	public bool IsMineBattleFormatinShow() {
		return transMineFormationModify.gameObject.activeInHierarchy;
	}
}
