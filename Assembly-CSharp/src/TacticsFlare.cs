/*
 * Places a flare that lifts fog of war out to 27 units for one side and destroys itself when its
 * countdown ends. The manual tactic calls Initialize with table data and then DoTacticsFlare
 * separately. The sniper-skill variant loads a different prefab, and its Initialize overload
 * starts the effect at once. In both paths the duration drives a TimeManager timer and a 3D
 * countdown bound to that timer.
 */
using UnityEngine;
using rennotia;

public class TacticsFlare : MonoBehaviour
{
	private DicTactics data;
	private float duration;
	private bool isDefender;
	private TimeManager.Timer timer;
	private EType type;

	public enum EType
	{
		Mannual = 0,
		PoweredBySniperGunSkill,
	}

	public static TacticsFlare FactoryCreator(EType type = EType.Mannual)
	{
		string path = "Prefab/Particle/ParticlePrefab/Skill_ZhaoMingDan";
		if (type == EType.PoweredBySniperGunSkill)
		{
			path = "Prefab/Particle/ParticlePrefab/P_Skill_ManJuJiC";
		}
		return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsFlare>(path);
	}
	public void Initialize(DicTactics data, Vector3 position, bool isDefender)
	{
		this.data = data;
		// This overload sets the type to Mannual whichever prefab FactoryCreator loaded.
		this.type = EType.Mannual;
		this.isDefender = isDefender;
		transform.position = position;
		transform.localScale = Vector3.one;

		duration = data.tacticsEffectValue1;

		// In the guided first normal PVE copy, the table duration is replaced by 10.
		if (GuideManager.Instance.ableGuide
		    && BattleData.Instance.battleType == BattleData.EBattleType.PVE && 
		    	CopyData.selectCopyType == CopyData.ECopyType.normalCopy && CopyData.Instance.IsThisNormalCopyIndex1)
		{			
			duration = 10;
		}
		SoundManager.Instance.StartPlaySound(data.sound);
	}

	public void Initialize(Vector3 position, float duration)
	{
		// The skill-driven flare always reveals for the attacker's fog system.
		this.isDefender = false;
		this.type = EType.PoweredBySniperGunSkill;
		transform.position = position;
		transform.localScale = Vector3.one;
		this.duration = duration;
		
		DoTacticsFlare();
	}

	public void DoTacticsFlare()
	{
		SetFOWRevealer();
		StartTacticsFlare();
	}

	private void StartTacticsFlare()
	{
		// When the timer finishes, its callback runs OnDestroy, which stops the timer and removes
		// the flare.
		timer = new TimeManager.Timer(duration, null, () =>
		{
			OnDestroy();
		});
		TimeManager.Instance.StartTimer(timer);

		TacticsTimer3DControl timerControl = TacticsTimer3DControl.FactoryCreator(this.transform);
		timerControl.RegisterTimer(timer);
	}

	private void SetFOWRevealer()
	{
		// The revealer sits on the flare's own object, so it reveals around the flare's position.
		FOWRevealer fc = gameObject.AddComponent(typeof(FOWRevealer)) as FOWRevealer;
		fc.range = new Vector2(0, 27);
		fc.lineOfSightCheck = FOWSystem.LOSChecks.EveryUpdate;
		if (!isDefender)
		{
			fc.fowSystem = FOWManager.Instance.FOWSystemAttacker;
		}
		else
		{
			fc.fowSystem = FOWManager.Instance.FOWSystemDefender;
		}
	}

	/// <summary>
	/// This runs both from the timer callback and as Unity's destroy message. Clearing the timer
	/// means a second run skips StopTimer. The TimeManager null check covers the manager already
	/// being gone.
	/// </summary>
	private void OnDestroy()
	{
		if (timer != null && TimeManager.Instance != null)
		{
			TimeManager.Instance.StopTimer(timer);
		}
		timer = null;
		
		Destroy(gameObject);
	}
}
