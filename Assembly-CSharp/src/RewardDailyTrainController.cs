/*
 * Drives the daily-reward train. It plays arrival and departure sound sequences and stops at x = 0
 * to show a clickable world-space button while a reward is pending. It removes itself after
 * passing x = -258.55 once no reward is left. LateUpdate watches the position and fires the
 * arrival handler once. Clicking sends the daily award request and hides the button, and ForeWard
 * resumes the animation. Create attaches the controller to the scene object named "Train", and
 * Start stores it in Instance.
 */
using UnityEngine;
using System.Collections;
public class RewardDailyTrainController : MonoBehaviour {

	public  static RewardDailyTrainController Instance = null;
	private Animation move;
	private Transform _Build_UI;
	private BuildingUIHandler mUIHandler;
	/// <summary>
	/// Clip time ForeWard jumps to when the animation has stopped, so playback restarts 13.5 s into
	/// the clip instead of at 0.
	/// </summary>
	private float stayTime = 13.5f;
	private bool reachStation = false;//火车到达车站
	/// <summary>
	/// Searches the descendants for "Build_UI" on every access. If none is found and none is
	/// cached, it creates one 15 units above the train to anchor the button.
	/// </summary>
	private Transform BuildPopUI
	{
		get{
			System.Collections.Generic.List<GameObject> lg = new System.Collections.Generic.List<GameObject>();
			HelpUtil.RecursiveChildsByName(transform,"Build_UI",lg);
			if(lg.Count > 0)
			{
				_Build_UI = lg[0].transform;
			}
			if(_Build_UI == null ) 
			{ 
				_Build_UI = new GameObject("Build_UI").transform;
				_Build_UI.parent = transform;
				_Build_UI.localScale = Vector3.one;
				_Build_UI.position = transform.position+Vector3.up*15f;
			}
			return _Build_UI;
		}
	}
	void Start()
	{
		Instance = this ;
		move = gameObject.animation;
		// Without a pending reward, the train object is destroyed as soon as it starts.
		if(PlayerData.Instance.dailyAwardType!=null && PlayerData.Instance.dailyAwardType.isReward == true)//只有当有授奖的状态下才显示火车
		{
		}
		else
		{
			Destroy (this.gameObject);
		}
		StartCoroutine("ShowTrainSoundsIn");
	}

	public void ForeWard()
	{
		if(move.isPlaying)
		{
			// A playing clip is set to normal speed, and a stopped one is restarted at stayTime;
			// in both cases the button is destroyed.
			move[move.clip.name].speed = 1f;
		}
		else
		{
			move.Play(move.clip.name);
			move[move.clip.name].time = stayTime;
		}
		if(mUIHandler!=null)
		{
			Destroy(mUIHandler.gameObject);
		}
	}

	IEnumerator ShowTrainSoundsLeave()
	{
		yield return new WaitForSeconds(0.5f);
		SoundManager.Instance.PlayTrainStart ();
		yield return new WaitForSeconds(2.6f);
		SoundManager.Instance.PlayTrainMove ();
		yield return new WaitForSeconds(3.6f);
		SoundManager.Instance.PlayTrainMove ();
		yield return new WaitForSeconds(3.6f);
		SoundManager.Instance.PlayTrainMove ();
		yield return new WaitForSeconds(3.6f);
		SoundManager.Instance.PlayTrainMove ();
		yield return new WaitForSeconds(1f);
		SoundManager.Instance.PlayTrainEnd ();
	}


	public void TrainLeave()
	{
		StartCoroutine ("ShowTrainSoundsLeave");
	}


	IEnumerator ShowTrainSoundsIn()
	{
		yield return new WaitForSeconds(0.5f);
		SoundManager.Instance.PlayTrainStart ();
		yield return new WaitForSeconds(2.6f);
		SoundManager.Instance.PlayTrainMove ();
		yield return new WaitForSeconds(1.6f);
		SoundManager.Instance.PlayTrainMove ();
		yield return new WaitForSeconds(3.3f);
		SoundManager.Instance.PlayTrainMove ();
		yield return new WaitForSeconds(1f);
		SoundManager.Instance.PlayTrainEnd ();
	}


	public void Stay()
	{
		//停下来
		move.Stop();

		StopCoroutine("ShowTrainSounds");

		// The button is built once and reused, so later stops only re-activate it. If the main
		// window is missing, nothing is shown.
		if(mUIHandler!=null)
		{
			mUIHandler.gameObject.SetActive(true);
		}
		else
		{
			//生成UI
			GUIMain mainUI = GUIManager.Instance.GetWindow<GUIMain>();

			if(mainUI == null)
			{
				return;
			}
			mUIHandler = UIWorldItemHandler.FactoryCreate<BuildingUIHandler>(this.BuildPopUI.gameObject,mainUI.RootUIWorld.gameObject,null);
			GameObject item = mainUI.CreateBuildingHandlerUIItem(mUIHandler.transform,"RewardDailyTrainController");


			if(item)
			{
				UIEventListener.Get(item).onClick = OnUIClick;
			}
		}
		mUIHandler.OnUpdate();
		mUIHandler.OnTransformStart();
	}


	void evntShowUI()
	{
		//到达车站

		if(PlayerData.Instance.dailyAwardType!=null && PlayerData.Instance.dailyAwardType.isReward == true)//只有当有授奖的状态下才显示火车
		{
			Stay();
		}
		else
		{
			ForeWard();
		}

	}
	
	void evntEnd()
	{
		// Only with no pending reward are the train stopped, this component disabled, and the
		// object destroyed 2 seconds later.
		if(!PlayerData.Instance.dailyAwardType.isReward)
		{
			enabled = false;
			move.Stop();
			Destroy (this.gameObject,2f);
		}
	}

	void OnDestroy()
	{
		if(mUIHandler!=null)
		{
			Destroy(mUIHandler.gameObject);
		}
		StopCoroutine("ShowTrainSoundsLeave");
		StopCoroutine("ShowTrainSoundsIn");
	}

	void OnUIClick(GameObject g)
	{

		// Clicks are ignored while the guide is active. The button hides at once, before the
		// request's reply arrives.
		if(GuideManager.Instance.ableGuide == true)
		{
			return;
		}

		NetSender.Instance.Daily_Award_Interface_Req(  (Packet pp)=>{

			SoundManager.Instance.PlayClickBuildingSound(BuildingData.EBuildingFunctionType.TrainFactory);

		});


		if(mUIHandler!=null)
		{
			mUIHandler.gameObject.SetActive(false);
		}
		
	}

	void LateUpdate()
	{
		// The flag makes arrival fire once, not on every frame past x = 0.
		if(!reachStation)
		{
			if(transform.position.x <= 0f )
			{
				reachStation = true;
				evntShowUI();
			}
		}

		if(transform.position.x <= -258.55f)
		{
			evntEnd();
		}
	}

	public static void Create()
	{
		GameObject go = GameObject.Find("Train");
		if(go == null)
		{
			return ;
		}
		NGUITools.AddMissingComponent<RewardDailyTrainController>(go);
	}
}
