/*
 * Plays background music and sound effects by creating a child GameObject with an AudioSource for
 * each clip and tracking it as an AudioItem in listAudioItem. StartPlayMusic and StartPlaySound
 * load the clip through ResourceManager, fix the item's starting volume from the cached settings,
 * and pass the item to the DoPlay coroutine. DoPlay builds the source and, for a clip that does
 * not loop, removes and destroys the item once playback ends. The volume and mute properties load
 * their settings lazily from PlayerPrefs, push changes onto live sources of the matching type, and
 * are written back only by SaveVolume.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class SoundManager : MonoBehaviour
{
	/// <summary>
	/// One playing clip: its type picks which volume setting controls it, and its name is used to
	/// find duplicates. audioSource stays null until DoPlay runs.
	/// </summary>
	public class AudioItem
	{
		public enum EType
		{
			Music,
			Sound
		}

		public EType type;
		public AudioSource audioSource;
		public float volume;
		public string name;
		public float delay;

		public void Destroy()
		{
			if (audioSource != null) {
				GameObject.Destroy (audioSource.gameObject);
			}
		}
	}

	/// <summary>
	/// Found by searching the scene on first access to Instance, not assigned in Awake.
	/// </summary>
	static SoundManager instance = null;

	static bool singleton = false;
	/// <summary>
	/// The first access also creates a child "AudioListener" object under the manager and keeps it
	/// in audioListener, so RemoveOtherAudioListener can tell it apart from other listeners.
	/// </summary>
	public static SoundManager Instance{
		get{
			if(instance == null)
			{
				instance = GameObject.FindObjectOfType(typeof(SoundManager)) as SoundManager;
				audioListener = new GameObject("AudioListener"){
					transform = {parent = instance.transform}
				}.AddComponent(typeof(AudioListener)) as AudioListener;
			}
			return instance;
		}
	}

	/// <summary>
	/// The listener created by the Instance getter; every other AudioListener is destroyed whenever
	/// music starts.
	/// </summary>
	private static AudioListener audioListener;
	
	/// <summary>
	/// -1 marks "not loaded yet"; the getter replaces it with the stored value on first read.
	/// </summary>
	private float musicVolume = -1f;
	
	private float soundVolume = -1f;

	/// <summary>
	/// Tri-state cache: -1 means not yet read from PlayerPrefs, 1 means on and 0 means muted.
	/// </summary>
	private int musicVolumeOn = -1;

	private int soundVolumeOn = -1;
	
	/// <summary>
	/// Every live music and sound item, in start order; DoPlay and the music and train helpers
	/// remove entries from it.
	/// </summary>
	public List<AudioItem> listAudioItem = new List<AudioItem>();

	/// <summary>
	/// Only logs when a second SoundManager wakes; the flag is static, so it persists across
	/// instances.
	/// </summary>
	void Awake () {
		if (singleton) {
			Debug.Log("SoundManager is not singleton");
		}
		singleton = true;
	}
	
	public float MusicVolume{
		get{
			if (musicVolume < 0) {
				musicVolume = PlayerPrefs.MusicVolume;
			}
			return musicVolume;
		}
		
		// Already playing items of the music type take the new value at once, or stay at 0 while
		// music is muted; items started later read it when they are created.
		set{
			musicVolume = value;
			foreach (AudioItem item in listAudioItem) {
				if(item.type == AudioItem.EType.Music)
				{
					item.audioSource.volume = MusicVolumeOn ? musicVolume : 0;
				}
			}
		}
	}
	
	public float SoundVolume{
		get{
			if (soundVolume < 0) {
				soundVolume = PlayerPrefs.SoundVolume;
			}
			return soundVolume;
		}
		
		set{
			soundVolume = value;
			foreach (AudioItem item in listAudioItem) {
				if(item.type == AudioItem.EType.Sound)
				{
					item.audioSource.volume = SoundVolumeOn ? soundVolume : 0;
				}
			}
		}
	}
	
	/// <summary>
	/// Setting this only changes the cached flag and live sources; the preference is written only
	/// by SaveVolume.
	/// </summary>
	public bool MusicVolumeOn
	{
		get{
			if(musicVolumeOn < 0)
			{
				musicVolumeOn = PlayerPrefs.GetInt("musicVolumeOn", 1);
			}
			return ((musicVolumeOn == 1) ? true : false);
		}
		// Unmuting restores each music source through the MusicVolume getter, so the level is
		// loaded first if it was never read.
		set{
			if(value)
			{
				musicVolumeOn = 1;
				foreach (AudioItem item in listAudioItem) {
					if(item.type == AudioItem.EType.Music)
					{
						item.audioSource.volume = MusicVolume;
					}
				}
			} else {
				musicVolumeOn = 0;
				foreach (AudioItem item in listAudioItem) {
					if(item.type == AudioItem.EType.Music)
					{
						item.audioSource.volume = 0;
					}
				}
			}
		}
	}
	
	public bool SoundVolumeOn
	{
		get{
			if(soundVolumeOn < 0)
			{
				soundVolumeOn = PlayerPrefs.GetInt("soundVolumeOn", 1);
			}
			return ((soundVolumeOn == 1) ? true : false);
		}
		set{
			if(value)
			{
				soundVolumeOn = 1;
				foreach (AudioItem item in listAudioItem) {
					if(item.type == AudioItem.EType.Sound)
					{
						item.audioSource.volume = SoundVolume;
					}
				}
			} else {
				soundVolumeOn = 0;
				foreach (AudioItem item in listAudioItem) {
					if(item.type == AudioItem.EType.Sound)
					{
						item.audioSource.volume = 0;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Writes the current settings through the getters, so values never read are loaded before
	/// they are saved.
	/// </summary>
	public void SaveVolume()
	{
		PlayerPrefs.MusicVolume = MusicVolume;
		PlayerPrefs.SoundVolume = SoundVolume;
		PlayerPrefs.SetInt("musicVolumeOn", MusicVolumeOn ? 1 : 0);
		PlayerPrefs.SetInt("soundVolumeOn", SoundVolumeOn ? 1 : 0);
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Destroys the AudioListener components only, leaving their GameObjects in place, because the
	/// scene should have just one active listener.
	/// </summary>
	private void RemoveOtherAudioListener()
	{
		AudioListener[] allAudioListenerArr = GameObject.FindObjectsOfType<AudioListener>();
		foreach (var allAudioListener in allAudioListenerArr) {
			if(allAudioListener == audioListener)
			{
				continue;
			}
			GameObject.Destroy(allAudioListener);
		}
	}

	/// <summary>
	/// Replaces the current music. If the clip fails to load, the method returns before the old
	/// music is removed, so the old music keeps playing.
	/// </summary>
	public void StartPlayMusic(string name, bool loop = true)
	{
		RemoveOtherAudioListener();
		AudioClip clip = ResourceManager.Instance.LoadAudioClip(name);
		if(clip == null)
		{
			return;
		}

		// Walks forward and steps i back after each RemoveAt, so the entry that shifts into slot i
		// is still checked.
		for(int i = 0; i < listAudioItem.Count; i++)
		{
			AudioItem item = listAudioItem[i];
			if(item.type == AudioItem.EType.Music)
			{
				listAudioItem.RemoveAt(i);
				item.Destroy();
				i--;
			}
		}

		AudioItem audioItem = new AudioItem();
		audioItem.type = AudioItem.EType.Music;
		audioItem.name = "Music_" + clip.name;
		if(MusicVolumeOn)
		{
			audioItem.volume = MusicVolume;
		} else {
			audioItem.volume = 0;
		}
		listAudioItem.Add(audioItem);
		StartCoroutine(DoPlay(audioItem, clip, loop));
	}
	
	
	/// <summary>
	/// With isRefresh false, a new item starts only if no item with the same name and id exists.
	/// Otherwise the existing item is returned, even if it is still playing. Returns null for an
	/// empty name or a clip that cannot be loaded.
	/// </summary>
	public AudioItem StartPlaySound(string name, bool isRefresh = true, float delay = 0, bool loop = false, string id = "")
	{
		if(string.IsNullOrEmpty(name))
		{
			return null;
		}
		// The name and id are joined by a space even when id is empty; for "train_move" with no id
		// this gives "Sound_train_move ", the name PlayTrainMove searches for.
		string itemName = "Sound_" + name + " " +id;
		if(!isRefresh)
		{
			foreach (AudioItem audioItem in listAudioItem) {
				if(audioItem.name == itemName)
				{
					return audioItem;
				}
			}
		} else {
			// Caps duplicates at nine. With eight matching items, playNum ends at 0 and a ninth
			// starts. With nine, the ninth match drives playNum to -1 and that existing item is
			// returned instead.
			int playNum = 8;
			foreach (AudioItem audioItem in listAudioItem) {
				if(audioItem.name == itemName)
				{
					playNum--;
					if(playNum < 0)
					{
						return audioItem;
					}
				}
			}
		}
		
		AudioClip clip = ResourceManager.Instance.LoadAudioClip(name);
		if(clip == null)
		{
			return null;
		}
		AudioItem item = new AudioItem();
		item.type = AudioItem.EType.Sound;
		item.name = itemName;
		if(SoundVolumeOn)
		{
			item.volume = SoundVolume;
		} else {
			item.volume = 0;
		}
		item.delay = delay;
		listAudioItem.Add(item);

		StartCoroutine(DoPlay(item, clip, loop));

		return item;
	}

	/// <summary>
	/// Builds the source as a child of the manager at local zero and applies the item's volume,
	/// loop flag and delay. Until this runs, item.audioSource is null.
	/// </summary>
	private IEnumerator DoPlay(AudioItem item, AudioClip clip, bool loop)
	{
		AudioSource audioSource = new GameObject (item.name){
			transform = {parent = this.transform, localPosition = Vector3.zero}
		}.AddComponent(typeof(AudioSource)) as AudioSource;
		item.audioSource = audioSource;
		audioSource.clip = clip;
		audioSource.volume = item.volume;
		audioSource.loop = loop;
		audioSource.PlayDelayed (item.delay);
		// Looping clips are never cleaned up here; they last until StartPlayMusic or another
		// caller destroys them.
		if(!loop)
		{
			// The null check ends the wait if the source was destroyed elsewhere, for example by
			// StartPlayMusic or PlayTrainMove.
			while(audioSource != null && audioSource.isPlaying)
			{
				yield return 0;
			}
			listAudioItem.Remove (item);
			item.Destroy();
		}
	}

	public void PlayLoginMusic()
	{
		string name = "login";
		StartPlayMusic (name);
	}

	/// <summary>
	/// Random.Range with int arguments excludes the upper bound, so index is 1 or 2.
	/// </summary>
	public void PlayBaseMusic()
	{
		int index = Random.Range(1, 3);
		//bg1 , bg2
		string name = "bg" + index;
		StartPlayMusic (name);
	}
	
	public void PlayCopyMusic()
	{
		string name = "copy";
		StartPlayMusic (name);
	}
	
	public void PlayBattleMusic()
	{
		string name = "battle";
		StartPlayMusic (name);
	}

	public void StopPlayMusic()
	{
		foreach (AudioItem item in listAudioItem) {
			if(item.type == AudioItem.EType.Music)
			{
				item.Destroy();
				return;
			}
		}
	}

	/// <summary>
	/// The name is a camp prefix, a unit cue and a random variant from 1 to 4. An allied player
	/// with soldiers might get "a_sol_ready3". Flight shares the tank cue, and an unlisted type
	/// leaves just the prefix and number, such as "a_2".
	/// </summary>
	public void PlayBattleFormation(ArmyData.EType type)
	{
		string title = string.Empty;
		switch (PlayerData.Instance.playerRoleBase.campId) {
		case (int)PlayerData.ECampType.AlliedArmies:
			title = "a_";
			break;
		case (int)PlayerData.ECampType.GermanArmies:
			title = "d_";
			break;
		case (int)PlayerData.ECampType.SovietArmies:
			title = "c_";
			break;
		}
		//sol       tank   art
		switch (type) {
		case ArmyData.EType.Cannon:
			title += "art_ready";
			break;
		case ArmyData.EType.Soldier:
			title += "sol_ready";
			break;
		case ArmyData.EType.Armor:
		case ArmyData.EType.Flight:
			title += "tank_ready";
			break;
		default:
			break;
		}
		int index = Random.Range(1 , 5);
		title = title + index + string.Empty;
		StartPlaySound(title);
	}

	/// <summary>
	/// Plays at most one ready cue for each category among the attacking armies, in the order each
	/// category first appears. Armor and Flight count as one category and both use the Armor cue.
	/// </summary>
	public void PlayBattleAutoFormation()
	{
		
		bool playedCannon = false;
		bool playedSoldier = false;
		bool playedTank = false;
		
		foreach (BattleArmyControl armyControl in BattleData.Instance.listArmyControlAttacker) {
			switch (armyControl.armyData.unitData.type) {
			case (int)ArmyData.EType.Cannon:
				if(!playedCannon)
				{
					playedCannon = true;
					PlayBattleFormation(ArmyData.EType.Cannon);
				}
				break;
			case (int)ArmyData.EType.Soldier:
				if(!playedSoldier)
				{
					playedSoldier = true;
					PlayBattleFormation(ArmyData.EType.Soldier);
				}
				break;
			case (int)ArmyData.EType.Armor:
			case (int)ArmyData.EType.Flight:
				if(!playedTank)
				{
					playedTank = true;
					PlayBattleFormation(ArmyData.EType.Armor);
				}
				break;
			default:
				break;
			}
		}
	}

	/// <summary>
	/// Builds the same camp-and-unit name as PlayBattleFormation but with a "_move" cue and no
	/// random variant, so a Soviet cannon gives "c_art_move". Play starts after a one-second
	/// default delay.
	/// </summary>
	public void PlayUnitMoveOut(ArmyData.EType type, float delay = 1)
	{
		string title = string.Empty;
		switch (PlayerData.Instance.playerRoleBase.campId) {
		case (int)PlayerData.ECampType.AlliedArmies:
			title = "a_";
			break;
		case (int)PlayerData.ECampType.GermanArmies:
			title = "d_";
			break;
		case (int)PlayerData.ECampType.SovietArmies:
			title = "c_";
			break;
		}
		//sol       tank   art
		switch (type) {
		case ArmyData.EType.Cannon:
			title += "art_move";
			break;
		case ArmyData.EType.Soldier:
			title += "sol_move";
			break;
		case ArmyData.EType.Armor:
		case ArmyData.EType.Flight:
			title += "tank_move";
			break;
		default:
			break;
		}
		StartPlaySound(title, true, delay);
	}
	
	/// <summary>
	/// Soldiers and cannons share six random "dying" variants, 1 to 6. Armor has one clip. Flight
	/// and other types match no case, so nothing is played.
	/// </summary>
	public void PlayUnitDie(ArmyData.EType type)
	{
		string name = string.Empty;
		switch (type) {
		case ArmyData.EType.Soldier:
		case ArmyData.EType.Cannon:
			name = "dying";
			int index = Random.Range(1, 7);
			name = name + index + string.Empty;
			break;
		case ArmyData.EType.Armor:
			name = "tankdying";
			break;
		}
		if(name != string.Empty)
		{
			StartPlaySound(name, true, 0.5f);
		}
	}

	/// <summary>
	/// Music is stopped first, so the win or lose cue is not heard over the background track.
	/// </summary>
	public void PlayBattleResultSound(bool isSuccess)
	{
		StopPlayMusic();

		string name = string.Empty;
		if(isSuccess)
		{
			name = "win";
			StartPlaySound(name, true, 0.5f);
		} else {
			name = "lose";
			StartPlaySound(name, true, 0.5f);
		}
	}

	public void PlayResourceHavsted(BuildingData.EBuildingFunctionType funtionID)
	{
		if (funtionID == BuildingData.EBuildingFunctionType.GoldFactory)
		{
			StartPlaySound("other_getgold");
		} else if(funtionID == BuildingData.EBuildingFunctionType.IronFactory)
		{
			StartPlaySound("other_getiron");
		}else if(funtionID == BuildingData.EBuildingFunctionType.OilFactory)
		{
			StartPlaySound("other_getoil");
		}else if(funtionID == BuildingData.EBuildingFunctionType.StoneFactory)
		{
			StartPlaySound("other_getstone");
		}
	}

	public void PlayBuildingStateEffect(BuildingControl.StateEffect StateEffect)
	{
		if(StateEffect == BuildingControl.StateEffect.Contructing)
		{
			StartPlaySound("other_buildingstart");
		}else if(StateEffect == BuildingControl.StateEffect.Contructed)
		{
			StartPlaySound("other_buildingend");
		}
	}

	public void PlayUnitProduceInFactory()
	{
		StartPlaySound("train");
	}

	public void PlayUnitClassUp()
	{
		StartPlaySound("unit_pro");
	}

	public void PlayUnitLevelUpEnd()
	{
		StartPlaySound("unit_up");
	}

	public void PlayUnitContrusted()
	{
		StartPlaySound("unit_ready");
	}

	/// <summary>
	/// An unlisted building type leaves the name empty, and StartPlaySound then returns without
	/// playing.
	/// </summary>
	public void PlayClickBuildingSound(BuildingData.EBuildingFunctionType buidlingType)
	{
		string name = string.Empty;
		switch (buidlingType) 
		{
		case BuildingData.EBuildingFunctionType.ShopTalou:
			name = "shop";
			break;
		case BuildingData.EBuildingFunctionType.TechCenter:
			name = "tech";
			break;
		case BuildingData.EBuildingFunctionType.TacticsCenter:
			name = "tactics";
			break;
		case BuildingData.EBuildingFunctionType.Component:
			name = "part";
			break;
		case BuildingData.EBuildingFunctionType.CarFactory:
			name = "factory";
			break;
		case BuildingData.EBuildingFunctionType.SoldierCamp:
			name = "armyCamp";
			break;
		case BuildingData.EBuildingFunctionType.EliteFactory:
			name = "eliteFactory";
			break;
		case BuildingData.EBuildingFunctionType.ShipExchange:
			name = "ship";
			break;
		case BuildingData.EBuildingFunctionType.TrainFactory:
			name = "train_whisle";
			break;
		default:
			break;
		}
		StartPlaySound(name);
	}

	public void PlayLowPower()
	{
		StartPlaySound("lowPower");
	}
	
	
	public void PlayTrainStart()
	{
		StartPlaySound("train_start");
	}

	/// <summary>
	/// Stops every earlier train-move clip before starting a new one, so only one of them plays at
	/// a time.
	/// </summary>
	public void PlayTrainMove()
	{
		for(int i = 0; i < listAudioItem.Count; i++)
		{
			AudioItem item = listAudioItem[i];
			if(item.name == "Sound_train_move ")
			{
				item.audioSource.Stop();
				GameObject.Destroy(item.audioSource);
				listAudioItem.Remove(item);
				item.Destroy();
			}
		}
		StartPlaySound("train_move");
	}

	public void PlayTrainEnd()
	{
		StartPlaySound("train_stop");
	}
	
}
