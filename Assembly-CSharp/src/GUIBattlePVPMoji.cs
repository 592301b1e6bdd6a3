using UnityEngine;

public class GUIBattlePVPMoji : GUIWindow
{
	public UISprite spriteLeft ;
	public UISprite spriteRight ;

	public UIEventListener btnOpen ;
	public Transform transMoji ;

	public UIEventListener btnHello ;
	public UIEventListener btnWellDone ;
	public UIEventListener btnAngry ;
	public UIEventListener btnSad ;

	private float timeLeft ;
	private float timeRight ;
	/// <summary>
	/// Seconds an emoji stays visible; each new emoji on a side restarts that side's countdown at
	/// this value.
	/// </summary>
	private float timeEnd = 1 ;
	
	/// <summary>
	/// True when no GameDataManager exists; the window then shows itself in Awake, skips server
	/// sync and treats the local player as the left side.
	/// </summary>
	private bool debug { get { return GameDataManager.Instance == null ; } }

	public override void Awake ()
	{
		spriteLeft.gameObject.SetActive (false);
		spriteRight.gameObject.SetActive (false);
		transMoji.gameObject.SetActive (false);

		base.Awake ();



		if (debug)
		{
			Show(null);
		}
	}

	public void ReciveMojiFromEnemy(PVPRuntimeData.EMoji type)
	{
		SetMojiForTopBar(type ,false);
	}

	public override void Show(object data)
	{
		if (!debug)
			base.Show(data);

		// Handlers are assigned rather than added, so calling Show again replaces them instead of
		// stacking duplicates.
		btnOpen.onClick = (GameObject go) =>
		{
			transMoji.gameObject.SetActive(!transMoji.gameObject.active);
		};

		btnHello.onClick = (GameObject go) =>
		{
			DoSendMoji(PVPRuntimeData.EMoji.Hello);
		};

		btnWellDone.onClick = (GameObject go) =>
		{
			DoSendMoji(PVPRuntimeData.EMoji.WellDone);
		};

		btnAngry.onClick = (GameObject go) =>
		{
			DoSendMoji(PVPRuntimeData.EMoji.Angry);
		};

		btnSad.onClick = (GameObject go) =>
		{
			DoSendMoji(PVPRuntimeData.EMoji.Sad);
		};
	}

	private void DoSendMoji( PVPRuntimeData.EMoji type )
	{
		// Closes the picker before showing the sent emoji locally.
		transMoji.gameObject.SetActive(false);
		SetMojiForTopBar(type , true );
		if (!debug)
			PVPRuntimeData.Instance.PVPRuntimeSyncMoji2Server( type );
	}

	public void SetMojiForTopBar(PVPRuntimeData.EMoji type , bool isFromSelfNotEnemey ){

		bool isForLeft = true;
		if( !debug && !PVPRuntimeData.Instance.IsFirstLauncher ){
			isForLeft = false ;
		}

		// The left side holds the first launcher's emojis. For example, on the second launcher
		// (isForLeft false) an enemy emoji (false) matches, so it goes left.
		bool isTheSameSite = isForLeft == isFromSelfNotEnemey;

		if( isTheSameSite ){
			spriteLeft.gameObject.SetActive(true);
			// The enum name is used directly as the sprite name.
			spriteLeft.spriteName = type.ToString();

			timeLeft = timeEnd;
		}else{
			spriteRight.gameObject.SetActive(true);
			spriteRight.spriteName = type.ToString();

			timeRight = timeEnd;
		}
	}

	void Update ()
	{
		// Counting down only while positive means each sprite is hidden once, on the frame its
		// time reaches zero or below.
		if (timeLeft > 0 )
		{
			timeLeft -= Time.deltaTime;

			if( timeLeft <= 0 ){
				spriteLeft.gameObject.SetActive (false);
			}
		}

		if (timeRight > 0)
		{
			timeRight -= Time.deltaTime;
			if( timeRight <= 0 ){
				spriteRight.gameObject.SetActive (false);
			}
		}
	}
}
