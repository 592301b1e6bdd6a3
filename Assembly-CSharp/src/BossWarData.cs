/*
 * Holds the client-side state of the boss war event and runs its polling loops. A fight is entered
 * through DoAttendBossBattle (direct attack, isBossWar2AttackNotSimulate set) or
 * DoSimulateBossBattle (simulated, flag cleared). Each first calls StopAllGetData, fetches fresh
 * data through chained callbacks, switches the game state to Battle, then starts the
 * CoroutineManager loops for that mode. Every fetch stores its reply in a public field and
 * notifies RefreshBossWarData observers, and the loop callbacks push that data into BattleData
 * while a battle is on. The flag also picks the poll interval and gates the damage-commit loop,
 * and DoExitBosswarBattle stops all loops and returns to the base state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using rennotia;

public class BossWarData : GameData 
{
	public bool isStartBossWar = false;

	public enum RefreshDataType
	{
		None,
		BossData,
		RankData,
		ViewInfo,
	}

	public bool isBossWarDeedtime = false;

	public int BossWarLeftTime = 0;			// 判断活动	

	/// <summary>
	/// Times are seconds of the day: 12 * 3600 = 43200 for the start and 13 * 3600 = 46800 for the
	/// end; BossWarSeedTimeSec is 600 seconds and is subtracted in GetBosswarTime.
	/// </summary>
	public int BossWarStartTimeSec = 12 * 3600;
	public int BossWarEndTimeSec = 13 * 3600;
	public int BossWarSeedTimeSec = 10 * 60;

	public List<Boss_Health_Info_Res.Boss_Info> currentBossInfo = new List<Boss_Health_Info_Res.Boss_Info>();
	public Boss_Ranking_Info_Res currentRankInfo = new Boss_Ranking_Info_Res();

	/// <summary>
	/// Seconds between ranking requests in ContinueGetrankData.
	/// </summary>
	public float refreshRankInfoTime = 5f;

	/// <summary>
	/// Handles kept so the matching Stop method can end each loop; every Stop method nulls its
	/// handle after stopping.
	/// </summary>
	UnityEngine.Coroutine coroutineGetBossData;
	UnityEngine.Coroutine coroutineGetRankData;

	void DoGetRankData()
	{
		coroutineGetRankData = CoroutineManager.Instance.StartCoroutine(ContinueGetrankData());
	}


	void StopGetRankData()
	{
		if (coroutineGetRankData != null)
			CoroutineManager.Instance.StopCoroutine(coroutineGetRankData);
		coroutineGetRankData = null;
	}

	void DoGetBossData()
	{
		coroutineGetBossData = CoroutineManager.Instance.StartCoroutine(ContinueGetBossData());
	}

	void StopGetBossData()
	{
		if (coroutineGetBossData != null)
			CoroutineManager.Instance.StopCoroutine(coroutineGetBossData);	
		coroutineGetBossData = null;
	}

	/// <summary>
	/// Repeats GetRankData every refreshRankInfoTime seconds until StopGetRankData ends it; each
	/// round sends a request without waiting for the previous reply.
	/// </summary>
	IEnumerator ContinueGetrankData()
	{
		while (true)
		{

			GetRankData();
			yield return new UnityEngine.WaitForSeconds(refreshRankInfoTime);
		}
	}

	/// <summary>
	/// Formats seconds as zero-padded hours and minutes and drops the leftover seconds: 45125 gives
	/// hour 12, minute 30, so "12:30".
	/// </summary>
	public string GetTimeString(int sec)
	{
		string result = "{0}:{1}";

		int hour = sec / 3600;
		int minute = (sec - hour * 3600) / 60;


		string stringHour = string.Format(result, hour > 9 ? hour + "" : "0" + hour, minute > 9 ? minute + "" : "0" + minute);
	
		return stringHour;
	}

	/// <summary>
	/// Only a reply with errorCode 10000 replaces currentRankInfo, notifies with RankData and runs
	/// callback, so on any other code the callback never runs.
	/// </summary>
	public void GetRankData(Action callback = null)
	{
		NetSender.Instance.Boss_Ranking_Info(
			(Packet p) => 
			{

				var res = p.data as Boss_Ranking_Info_Res;
				if (res.errorCode == 10000)
				{
					currentRankInfo = res;
					ObserverManager.Instance.Notify(ObserverManager.EType.RefreshBossWarData,
						new object[] { RefreshDataType.RankData });
					if(callback != null)
						callback();
				}
			}

		);
		
	}




	public bool isBossWar2AttackNotSimulate = false;

	
	/// <summary>
	/// Polls boss health every 1 second in direct attack mode and every 2 seconds in simulated
	/// mode; the flag is read after each request, so a mode switch changes the next wait.
	/// </summary>
	IEnumerator ContinueGetBossData()
	{
		while (true) 
		{
			GetBossData(() => 
			        {
							// Boss info reaches the battle only while one is running; otherwise
							// the fetch just refreshes currentBossInfo and observers.
							if(BattleData.Instance.isBattleOn)
							{
								BattleData.Instance.UpdateBosswarDefenderBossData(currentBossInfo);
							}
					});

			//非模拟模式直接进入bossbattle,不必模拟
			if(isBossWar2AttackNotSimulate)
			{
				yield return new UnityEngine.WaitForSeconds(1f);
			}
			else
			{
				yield return new UnityEngine.WaitForSeconds(2f);
			}
		}
	}

	/// <summary>
	/// Same pattern as GetRankData: on code 10000 currentBossInfo takes res.boss, observers get
	/// BossData, then callback runs.
	/// </summary>
	public void GetBossData(Action callback = null)
	{
		NetSender.Instance.Boss_Health_Info(
			(Packet p) => 
			{

				var res = p.data as Boss_Health_Info_Res;
				if (res.errorCode == 10000)
				{
					currentBossInfo = res.boss;
					ObserverManager.Instance.Notify(ObserverManager.EType.RefreshBossWarData,
					                                new object[] { RefreshDataType.BossData });
					if(callback != null)
						callback();
				}
			}

			);
		
	}

	//获取战斗时间
	public int GetBosswarTime()
	{
		// With the defaults: 46800 - 43200 - 600 - 1 = 2999 seconds of fighting.
		return (BossWarEndTimeSec - BossWarStartTimeSec - BossWarSeedTimeSec - 1);
	}

	/// <summary>
	/// True while more time is left than the fight length, e.g. BossWarLeftTime 3300 &gt; 2999.
	/// </summary>
	public bool IsAtReadyParts()
	{
		return BossWarLeftTime > GetBosswarTime();
	}

	public int GetReadyTime()
	{
		// The part of the left time beyond the fight length: 3300 - 2999 = 301 seconds.
		return BossWarLeftTime - GetBosswarTime();
	}

	/// <summary>
	/// Splits seconds into zero-padded minutes and seconds for the format string from
	/// GetScriptWordByID; 125 gives "02" and "05", and minutes are not capped at 59, so 3700 gives
	/// "61" and "40".
	/// </summary>
	public string getLeftTime(int sec)
	{
		string timeString = string.Empty;

		int minute = sec / 60;
		int second = (sec - minute * 60) % 60;

		timeString = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000879, "{0}分{1}秒"), 
		                           minute > 9 ? minute + "" : "0" + minute, second > 9 ? second + "" : "0" + second);
		return timeString;
	}

	public float currentAddtion = 0f;
	public long currentDamage = 0;
	public long CountDamage = 0;

	/// <summary>
	/// The table is read as ascending by damange: entry i matches when its damange &lt;= damage
	/// &lt; the next entry's, the last entry matches only on equal damage, and when nothing matched
	/// the last entry's reward is used. With thresholds 100, 500, 1000: 300 gives the 100 tier,
	/// while 50 and 2000 both get the 1000 tier.
	/// </summary>
	public string GetRewardInfo(long damage)
	{
		string result = string.Empty;

		DicBossDamangeReward[] rewardDatas = LocalConfigManager.Instance.GetdicBossRankReward();
		for (int i = 0; i < rewardDatas.Length; i++)
		{
			if (i != rewardDatas.Length - 1)
			{
				if (rewardDatas[i].damange <= damage && rewardDatas[i + 1].damange > damage)
				{
					result = rewardDatas[i].reward;
					break;
				}
			}
			else
			{
				if (rewardDatas[i].damange == damage)
				{
					result = rewardDatas[i].reward;
					break;
				}
			}
		}
		if (result == string.Empty)
		{
			result = rewardDatas[rewardDatas.Length - 1].reward;
		}


		return result;
  	}

	/// <summary>
	/// Resolved through GameDataManager on every access rather than stored here.
	/// </summary>
	public static BossWarData Instance
	{
		get
		{
			return GameDataManager.Instance.bossWarData;
		}
	}

	public Boss_Fighter_Info_Res listSimutePlayerInfo = null;

	// 循环处理
	IEnumerator StartGetSimulatePlayerData()
	{
		while (true) 
		{
			GetSimulatePlayerData(() => 
			                      {
										if(BattleData.Instance.isBattleOn && !isBossWar2AttackNotSimulate)
										{
											BattleData.Instance.UpdateBosswarSimulatePlayerData(listSimutePlayerInfo);
										}
								});


			yield return new UnityEngine.WaitForSeconds(1.5f);
		}
	}

	//请求子数据
	void GetSimulatePlayerData(Action callback)
	{
		NetSender.Instance.Boss_Fighter_Info(
			(Packet p) => 
			{

				listSimutePlayerInfo = p.data as Boss_Fighter_Info_Res;
				if(callback != null)
					callback();
			});
	}

	UnityEngine.Coroutine coroutineSimulatePlayer;
	void DoGetSimulatePlayerData()
	{
		
		coroutineSimulatePlayer = CoroutineManager.Instance.StartCoroutine(StartGetSimulatePlayerData());
	}

	void StopGetSimulatePlayerData()
	{
		if (coroutineSimulatePlayer != null)
			CoroutineManager.Instance.StopCoroutine(coroutineSimulatePlayer);
		
		coroutineSimulatePlayer = null;
	}




	/// <summary>
	/// In a started event with fewer than 30 seconds left, only shows the message and returns
	/// without changing any state.
	/// </summary>
	public void DoAttendBossBattle()
	{
		if(isStartBossWar)
		{
			if(BossWarLeftTime < 30)
			{
				
				GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001102, "活动即将结束，不能进入战斗"), UIUtil.Color32Define.Green);
				return;
			}
		}

		// Set before the fetch so the poll interval and the commit loop already see direct attack
		// mode.
		isBossWar2AttackNotSimulate = true;

		//stop模拟数据
		StopAllGetData();

		// Enters the battle only after one successful boss fetch, then starts boss polling alone;
		// the ranking and simulated-fighter loops stay stopped in this mode.
		GetBossData(() => 
		      		{
						BattleData.Instance.battleType = BattleData.EBattleType.BossBattle;
						BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;
						GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle);
						DoGetBossData();		
					});

		
	}

	/// <summary>
	/// Chains boss, rank and simulated-fighter fetches, each started from the previous success
	/// callback, so a boss or rank reply with a code other than 10000 leaves the radar shown and
	/// the battle unstarted.
	/// </summary>
	public void DoSimulateBossBattle()
	{
		isBossWar2AttackNotSimulate = false;

		StopAllGetData();

		GUIRadar.Instance.Show();
		GetBossData(() => 
		            {
						GetRankData(() => 
						            {
										GetSimulatePlayerData(() => 
										                      {
																	BattleData.Instance.battleType = BattleData.EBattleType.BossBattle;
																	BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;
																	// The second argument is true only when the game is
																	// not already in the Battle state.
																	GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, 
																	                                        GameStatusManager.Instance.currGameState != GameStatusManager.EGameState.Battle);
																	GUIRadar.Instance.Hide();
																	isNotStartToGetdata = true;
																	// The three loops start only after the battle state
																	// is set.
																	DoGetSimulatePlayerData();
																	DoGetBossData();
																	DoGetRankData();
																});
									});
						
					});
	}



	UnityEngine.Coroutine coroutineCommitBossBeHitData;
	public void DoCommitBossBeHitData()
	{
		coroutineCommitBossBeHitData = CoroutineManager.Instance.StartCoroutine(StartCommitBossBeHitData());
	}

	public void StopCommitBossBeHitData()
	{
		if (coroutineCommitBossBeHitData != null)
			CoroutineManager.Instance.StopCoroutine(coroutineCommitBossBeHitData);

		coroutineCommitBossBeHitData = null;
	}


	/// <summary>
	/// Each second, sends the damage each boss defender took to the server. The loop ends for good,
	/// not pausing, once the battle is not a boss battle, the mode is simulated, the battle is off
	/// or there is no defender list, so DoCommitBossBeHitData must be called again to resume.
	/// </summary>
	IEnumerator StartCommitBossBeHitData()
	{
		while (true)
		{
			if (BattleData.Instance.battleType != BattleData.EBattleType.BossBattle)
				yield break;
			if (isBossWar2AttackNotSimulate == false)
				yield break;

			if (!BattleData.Instance.isBattleOn)
				yield break;

			if (BattleData.Instance.listArmyControlDefender == null)
				yield break;

			foreach (var army in BattleData.Instance.listArmyControlDefender)
			{
				int damage = army.armyData.GetNowBeHitDamage();

				// Defenders with no damage this round send nothing.
				if (damage < 1)
					continue;

				// Defaults to MAIN when the identifier matches none of the three marks.
				Boss_Health_Info_Res.Boss_Info.Boss_Mark type = Boss_Health_Info_Res.Boss_Info.Boss_Mark.MAIN;
				//判断army类型
				if(army.armyData.identifier == Boss_Health_Info_Res.Boss_Info.Boss_Mark.MAIN.ToString())
					type = Boss_Health_Info_Res.Boss_Info.Boss_Mark.MAIN;
				else
					if(army.armyData.identifier == Boss_Health_Info_Res.Boss_Info.Boss_Mark.LEFT.ToString())
						type = Boss_Health_Info_Res.Boss_Info.Boss_Mark.LEFT;
					else
						if(army.armyData.identifier == Boss_Health_Info_Res.Boss_Info.Boss_Mark.RIGHT.ToString())
							type = Boss_Health_Info_Res.Boss_Info.Boss_Mark.RIGHT;
				UnityEngine.Debug.LogWarning("commit damage ------------" + damage+":"+type.ToString());

				// Local running total, added before the reply arrives.
				Instance.currentDamage += damage;


 				NetSender.Instance.Boss_Minus_Health(damage, type,
				                                     (Packet p) => 
				                                     {
														var result = p.data as Boss_Minus_Health_Res;
														if(result.errorCode == 10000)
														{
															// On success the server total replaces CountDamage,
															// while currentDamage keeps its local sum.
															Instance.CountDamage = result.allDamange;
														}

													});
			}




			yield return new UnityEngine.WaitForSeconds(1f);
		}
	}

	bool isNotStartToGetdata = false;

	/// <summary>
	/// Stops all four loops; each Stop does nothing for a loop that is not running.
	/// </summary>
	void StopAllGetData()
	{
		isNotStartToGetdata = true;
		StopGetSimulatePlayerData();
		StopGetBossData();
		StopGetRankData();
		StopCommitBossBeHitData();
	}


	public bool isFastReBattle = false;

	public bool isClearCD = false;

	public void DoExitBosswarBattle()
	{
		StopAllGetData();
		// Clears the saved deploy formation so it does not carry into the next fight.
		lastDeployFormationData = null;
		GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
	}

	public void DoBossSetNukeBomb2EndBattle()
	{
		// The nuke tactic is aimed at the point GetCrowdedUnitsPosition(false) returns.
		UnityEngine.Vector3 bossCenter = BattleHelpUtil.GetCrowdedUnitsPosition(false);
		BattleTacticsManager.Instance.SetTacticsNukeBomb(bossCenter, true);
	}


	public List<Battle_Unit_Position> lastDeployFormationData = null;
}
