/*
 * Starts a speed-hack detector and an obscured-value detector when the component wakes, and quits
 * the application on the first report from either. Each callback sets its public flag once, so
 * later reports are ignored, and then takes the shared quit path through GameSettingManager.
 */
using UnityEngine;
using CodeStage.AntiCheat.Detectors;

public class AntiCheatManager : MonoBehaviour
{
	private static AntiCheatManager instance;
	/// <summary>
	/// Only records that an Awake has run; a second manager just logs and still builds its own
	/// detectors.
	/// </summary>
	private static bool singleton = false;
	
	[HideInInspector]
	public bool	speedHackDetected;
	[HideInInspector]
	public bool	obscuredTypeCheatDetected;
      

	public static AntiCheatManager Instance
   {
		  get
      {
         if (instance == null)
         {
            instance = FindObjectOfType(typeof(AntiCheatManager)) as AntiCheatManager;
         }
         return instance;
      }
	}

   void Awake()
   {
      if (singleton)
      {
         Debug.Log("AntiCheatManager is not singleton");
      }
      singleton = true;

      SetDetector();
      SpeedHackDetector.StartDetection(OnSpeedHackDetected);
      ObscuredCheatingDetector.StartDetection(OnObscuredTypeCheatingDetected);
   }

   /// <summary>
   /// Runs before detection starts in Awake; parenting the detector objects ties them to this
   /// manager's lifetime.
   /// </summary>
   void SetDetector()
   {
      GameObject speedHack = new GameObject("Speed Hack Detector");
      speedHack.AddComponent<SpeedHackDetector>();
      speedHack.transform.parent = this.transform;

      GameObject cheat = new GameObject("Obscured Cheating Detector");
      cheat.AddComponent<ObscuredCheatingDetector>();
      cheat.transform.parent = this.transform;
   }

	void	OnSpeedHackDetected()
	{
      if (speedHackDetected) return;
      speedHackDetected = true;
      Debug.LogWarning("Speed hack detected!");
      CheatingDetected();
	}
	
	void	OnObscuredTypeCheatingDetected()
	{
      if (obscuredTypeCheatDetected) return;
      obscuredTypeCheatDetected = true;
      Debug.LogWarning("Obscured type cheating detected!");
      CheatingDetected();
	}

   private void CheatingDetected()
   {
      GameSettingManager.Instance.ApplicationQuit();
   }
}
