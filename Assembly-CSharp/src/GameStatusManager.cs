/*
 * Drives the game's top-level mode. SetGameState turns an EGameState into a new GameStatus object,
 * optionally loading a scene first, and Update forwards each frame to that object while the
 * manager is not paused. A change pauses the manager and resets guide flags, then takes one of two
 * paths: it releases the old status in place, or it shows a loading window, calls BeforeRelease,
 * loads the scene asynchronously and calls Release when loading finishes. Both paths end in a
 * shared callback that installs the new status, clears isLoading and calls Resume. Resume's
 * completion unpauses the manager, runs the caller's action and broadcasts GameStatusChange.
 */
using UnityEngine;
using System;

/// <summary>
/// 游戏状态管理器
/// </summary>
public class GameStatusManager : MonoBehaviour {
	
	/// <summary>
	/// 控制:函数Awake只执行一次
	/// </summary>
	private static bool singleton = false;
	/// <summary>
	/// 初始状态
	/// </summary>
	public enum EGameState : int {
		Invalid = 0,
		Initial,
		Login,
		SelectCamp,
		Base,
		Battle,
		Copy,
		PVPSemi,
		Mine,//战略地图
		FirstBattle,
        FuckJapanese,
        BloodDefender, //血战到底
        Arena,
        BossWar,  //帮派战
        CorpsBattle,  //军团战
	}
	
	public EGameState currGameState;
	public bool isPaused = false;
	
	/// <summary>
	/// 游戏状态
	/// </summary>
	public GameStatus currGameStatus;
	/// <summary>
	/// 场景是否正在Loading
	/// </summary>
	public bool isLoading = false;
	
	/// <summary>
	/// Filled on first access by a scene search, and searched again whenever the cached reference
	/// compares equal to null.
	/// </summary>
	private static GameStatusManager instance = null;
    public static GameStatusManager Instance {
        get {
            if(instance == null) {
                instance = FindObjectOfType(typeof(GameStatusManager)) as GameStatusManager;
            }
            return instance;
        }
    }
	
	void Awake() {
		// The static flag only logs a second instance; every instance still resets itself to
		// Invalid with no status and unpaused.
		if(singleton) {
			Debug.Log ("GameStatusManager is not singleton");
		}
		singleton = true;
		currGameState = EGameState.Invalid;
		currGameStatus = null;
		isPaused = false;
	}
	
	void Update () {
		// Because SetGameState sets isPaused before swapping statuses, no status is ticked during
		// a transition.
		if (Pause) {
			return;
		}
		
		if(currGameStatus != null) {
			currGameStatus.Update();
		}
	}
	
	/// <summary>
	/// 状态->状态类
	/// </summary>
	/// <param name="state">状态</param>
	/// <returns>状态类</returns>
	private GameStatus State2Status(EGameState state) {
		// Invalid and any unlisted value give null, and the callback calls Resume on the result,
		// so only the listed states can complete a transition.
		switch (state) {
        case EGameState.Initial:
            return new InitialStatus();
        case EGameState.Login:
            return new LoginStatus();
        case EGameState.SelectCamp:
            return new SelectCampStatus();
        case EGameState.Base:
            return new BaseStatus();
        case EGameState.Battle:
            return new BattleStatus();
        case EGameState.Copy:
            return new CopyStatus();
        case EGameState.Mine:
            return new MineStatus();
        case EGameState.PVPSemi:
            return new PVPStatus();
        case EGameState.FirstBattle:
            return new FirstBattleStatus();
        case EGameState.FuckJapanese:
            return new FuckJapaneseStatus();
        case EGameState.BloodDefender:
            return new BloodDefenderStatus();
        case EGameState.Arena:
            return new ArenaStatus();
        case EGameState.BossWar:
            return new BossWarStatus();
        case EGameState.CorpsBattle:
            return new CorpsBattleStatus();

        default:
            return null;
		}
	}
	
	/// <summary>
	/// 设置游戏状态
	/// </summary>
	/// <param name="state">状态</param>
	/// <param name="isChangeLevel">是否改变场景 false:在当前场景中制作</param>
	public void SetGameState(EGameState state, bool isChangeLevel = false) {
		// Set before the Invalid check, so an Invalid request returns with the manager left
		// paused; otherwise it stays true until Resume's completion delegate clears it.
		isPaused = true;
		
		Debug.LogWarning("SetGameState" + state.ToString());
		// error 处理
		if (state == EGameState.Invalid) {
			return;
		}
		// 强制停止新手引导
		if (GuideManager.Instance.ableGuide) {
			GuideManager.Instance.isGameStatusReady = false;
		}
		if (GuideManager2.instance.ableGuide) {
			GuideManager2.instance.isGameStatusReady = false;
		}
		// 新手引导的ui隐藏
		if (GuideManager2.instance.ableGuide) {
			// The guide UI fades out for every target except Login.
			if (state != EGameState.Login) {
				if (GuiGuide.Instance != null) {
					GuiGuide.Instance.hideByAlpha();
				}
			}
			//補充新手引导，如果设置不是战斗状态，而前一个战斗场景，如果是从关卡过来则不移除
			if (state != EGameState.Battle) {
				// Any target other than Battle clears the copy-origin flag and tells guide
				// observers the status ended; a Battle target keeps the flag, so a battle entered
				// from a copy keeps its replenish steps.
				GuideManager2.instance.mGuideStepListForReplenish.IsBattleStatusFromCopy = false;
				GuideObserverManager.Instance.Notify(GuideObserverManager.EType.StatusEnd);
			}
		}
		
		// 参数free掉旧状态，返回callback让新状态执行
		System.Action<System.Action> callback = (System.Action call) => {
			if (currGameStatus != null) {
				currGameStatus = null;
			}
			// The old status object is simply dropped; releasing it is done before this callback
			// on both paths.
			currGameStatus = State2Status (state);
			// Every AudioListener on a found camera is destroyed before the new status resumes.
			DestroyCameraAudioListener ();
            isLoading = false;
			currGameState = state;
			// The completion order is unpause, then the caller's action (on the scene path, hiding
			// the loading window), then the optional memory release, then the GameStatusChange
			// broadcast.
			currGameStatus.Resume (currGameState, delegate() {
				isPaused = false;
				if (call != null) call ();
				if (GameSettingManager.Instance.IsLowerMemoryMachine)
					GameSettingManager.Instance.ReleaseMemory();
				ObserverManager.Instance.Notify(ObserverManager.EType.GameStatusChange);
			});
		};
		
		// Cleared only inside the callback, so it stays true for the whole asynchronous load.
		isLoading = true;
		if (isChangeLevel) {
			TalkingDataUtil.Instance.deviceLoadResource();
			string sceneName = string.Empty;
			/* 获取load的场景 */
			EGameState nextState = state;
			switch(nextState) {
    		case EGameState.SelectCamp:
    			sceneName = "denglu_01";
    			break;
    		case EGameState.Base:
    			// The base scene depends on the player's camp id; a camp not listed here leaves
    			// sceneName empty.
    			switch ((PlayerData.ECampType)(int)PlayerData.Instance.playerRoleBase.campId) {
    			case PlayerData.ECampType.GermanArmies:
    				sceneName = "Germany";
    				break;
    			case PlayerData.ECampType.AlliedArmies:
    				sceneName = "NorthAfrica"; 				
    				break;
    			case PlayerData.ECampType.SovietArmies:
    				sceneName = "SovietUnion";
    				break;
    			}
    			break;
    		case EGameState.Copy:
    			sceneName = "Copy_Maps";
    			break;
		case EGameState.Battle:
		   // Some battle types read their scene from a data singleton, and others use a fixed
		   // scene name.
		   switch (BattleData.Instance.battleType) {
			case BattleData.EBattleType.PVE:
			 sceneName = CopyData.Instance.selectCopyData.mapScence;
			 break;
            case BattleData.EBattleType.PVP_Semi_Auto:
	             sceneName = PVPData.Instance.BattleSceneName;
    			 break;
    		 case BattleData.EBattleType.ResourceMine:
    			 sceneName = ResourceMineData.Instance.BattleSceneName;
    			 break;
    		case BattleData.EBattleType.ZoneMine:
    			 sceneName = "Pvp_0";
    			 break;
    		 case BattleData.EBattleType.WarlordWithPlayer:
                 sceneName = PVPRuntimeData.Instance.PVPRuntimeMapScene;
    			 break;
			 case BattleData.EBattleType.CorpsBattle:
			     sceneName = "Pvp_1";
    		     break;
			case BattleData.EBattleType.WarlordWithNPC:
    			sceneName = PVPRuntimeData.Instance.GeneratePVPMapScene();
    			break;
			case BattleData.EBattleType.BloodDefend:
                sceneName = "XueZhan";
    			break;
			case BattleData.EBattleType.FuckJapanese:
			    sceneName = FuckJapanData.Instance.selectBattleData.dic.mapScence;
			    break;
			case BattleData.EBattleType.EliteCopy:
			sceneName = SuperCopyData.Instance.selectSuperCopyData.mapScene;
			 break;
			case BattleData.EBattleType.BossBattle:
                 sceneName = "BOSS";
			     break;
			 case BattleData.EBattleType.FactionBattle:
			     sceneName = "Pvp_1";
    			 break;
			}
				break;
				
			case EGameState.PVPSemi:
				// With no PVP info and no map name, the server is asked first, and this method is
				// re-entered with a scene change when the server replies; until then, isLoading
				// and isPaused stay true.
				if (PVPData.Instance.pvpInfoData == null && PVPData.Instance.currentMapName == string.Empty) {
					PVPData.Instance.UpdateSemiautomatic_InfoFromServer(delegate {
						Instance.SetGameState(EGameState.PVPSemi, true);
					});
					return ;
				}
				sceneName = PVPData.Instance.currentMapName;
				
				break;
			case EGameState.Mine:
				sceneName = "ziyuanditu_dejun";
				break;
			case GameStatusManager.EGameState.FirstBattle:
				sceneName = "Pvp_0";
				break;
            case GameStatusManager.EGameState.FuckJapanese:
			case GameStatusManager.EGameState.BloodDefender:
				sceneName = "Empty";
				break;
			case EGameState.Arena:
				sceneName = "Pvp_1";
                break;
			case EGameState.BossWar:
				sceneName = "Empty";
				break;
			case EGameState.CorpsBattle:
				sceneName = "Pvp_0";
				break;

	    	}
			
			#region *** error handle ****
			// An empty name is only logged, and the load below still runs with it.
			if (string.IsNullOrEmpty(sceneName)) {
				Debug.LogError("Error: sceneName is null");
			} else {
				Debug.LogWarning("Change Scene: " + sceneName);
			}
			#endregion
			
			/* 切换场景 */
			GUIManager.Instance.ShowWindowAsync<GUILoading>(null, delegate(GUILoading guiloading) {
				Debug.LogWarning("start load level async " + sceneName);
				/* 场景loading前释放资源 */
				if (currGameStatus != null)
					currGameStatus.BeforeRelease(state);
				/* 如果设备较低端,释放内存 */
				if (GameSettingManager.Instance.IsLowerMemoryMachine) {
					GameSettingManager.Instance.ReleaseMemory();
    			}
				
				/* 异步加载场景 */
				SceneManager.Instance.LoadLevelAsync(sceneName, (levelName, progress) => {
					guiloading.UpdateProgress(progress);
				}, (levelName) => {
					Debug.LogWarning("loading level over");
					TalkingDataUtil.Instance.deviceLoadResourceSuccess();
					
					if (currGameStatus != null)
						currGameStatus.Release(state);
					// The loading window is hidden only after the new status has finished
					// resuming.
					callback(() => {
						guiloading.Hide();
					});
				});
			});
		} else {
			/* 刷新当前资源 */
			if (currGameStatus != null) {
				// Without a scene change, both release steps run back to back, and the callback
				// gets no follow-up action.
				currGameStatus.BeforeRelease(state);
				currGameStatus.Release(state);
			}
			callback(null);
		}
	}
	/// <summary>
	/// 暂停游戏
	/// </summary>
	public bool Pause {
		get {
			return isPaused;
		}
		set {
			// Pause is forwarded to the status only on a real change, and the setter reads
			// currGameStatus, so a status must already be installed.
			if(isPaused == value) {
				return;
			}
			isPaused = value;
			currGameStatus.Pause (isPaused);
		}
	}
	
	/// <summary>
	/// 释放内存中的多余的AudioListener
	/// </summary>
	private void DestroyCameraAudioListener () {
		// Only cameras that the object search returns are checked.
		Camera[] cameras = GameObject.FindObjectsOfType<Camera>();
		foreach (Camera camera in cameras) {
			AudioListener listener = camera.GetComponent<AudioListener>();
			if (listener) {
				UnityEngine.Object.Destroy (listener);
			}
		}
	}
	
	#region 
	/// <summary>
	/// 判断是否正在啟動
	/// </summary>
	public bool IsGameStateLaunching {
		
		get {
            // Returns true for Invalid, Initial, Login and SelectCamp, the states that come before
            // camp selection is done.
            if (currGameState == EGameState.Initial || currGameState == EGameState.Invalid || currGameState == EGameState.Login || currGameState == EGameState.SelectCamp)
				return true;
			return false;
		}
	}
	#endregion
}
