/*
 * Sends an airship bomber that damages every enemy army near each bomb impact. Initialize reads
 * the damage from the table and turns the aircraft to face its direction. It then gives the
 * aircraft child a 5-unit fog revealer for the casting side. Finally it hands DoBombDamage to
 * AircraftBombAnim as its callback, so the animation decides when and where each hit lands. The
 * camera shake sequence starts only on the first impact.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using rennotia;

public class TacticsKirovAirship : MonoBehaviour
{
	private rennotia.DicBlackTactics data;
	private AircraftBombAnim bombAnim;
	public bool isDefender;
	private int attackDamage;
	private float attackRange = 10;
	private bool isBombed = false;

	public static TacticsKirovAirship FactoryCreator()
	{
		string path = "Prefab/Particle/ParticlePrefab/Skill_KirovAirship";
		return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsKirovAirship>(path);
	}
	
	public void Initialize(rennotia.DicBlackTactics data, Vector3 position, bool isDefender, bool isLeftDirection)
	{
		this.data = data;
		this.isDefender = isDefender;

		// Damage is the table value rounded down, so 45.9 gives 45.
		attackDamage = Mathf.FloorToInt(data.techEffectValue1);

		transform.position = position;
		if (!isLeftDirection)
		{
			// Facing right means a 180-degree turn about Y.
			transform.localEulerAngles = new Vector3(0, 180, 0);
		}
		// bombAnim must be fetched before SetFOWRevealer, which reads bombAnim.aircraft.
		bombAnim = GetComponent(typeof(AircraftBombAnim)) as AircraftBombAnim;

		SetFOWRevealer();
		bombAnim.dele = DoBombDamage;
		
		SoundManager.Instance.StartPlaySound(data.sound);
	}
	private void SetFOWRevealer()
	{
		FOWRevealer fc = bombAnim.aircraft.AddComponent(typeof(FOWRevealer)) as FOWRevealer;
		fc.range = new Vector2(0, 5);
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
	/// Called by the animation with an impact point, possibly several times per flight. Each call
	/// damages every enemy in range of that point, flying units included.
	/// </summary>
	private void DoBombDamage(Vector3 position)
	{
		List<BattleArmyControl> listArmyControl = BattleData.Instance.GetEnemyControlList(isDefender);
		// The loop runs over a copy, so it is not disturbed if a hit changes the enemy list.
		List<BattleArmyControl> list = new List<BattleArmyControl>();
		list.AddRange(listArmyControl);
		foreach (BattleArmyControl army in list)
		{
			Vector3 vector31 = army.transform.position;
			// Any enemy closer than attackRange (10) to the impact point is hit.
			if (BattleHelpUtil.DistanceSmaller(position, vector31, attackRange))
			{
				army.fightControl.OnBeAttackedByTacticsKirovAirship(this, attackDamage);
			}
		}

		// Later impacts still deal damage but do not restart the shake.
		if (!isBombed)
		{
			isBombed = true;
			StartCoroutine(BeginBombShakeCamera());
		}
	}
	
	/// <summary>
	/// Six shakes spread over about 0.48 seconds (0.08 + 0.06 + 0.06 + 0.15 + 0.13).
	/// </summary>
	private IEnumerator BeginBombShakeCamera()
	{
		BattleCameraControl.Instance.ShakeCamera();		
		yield return new WaitForSeconds(0.08f);
		BattleCameraControl.Instance.ShakeCamera();     
		yield return new WaitForSeconds(0.06f);
		BattleCameraControl.Instance.ShakeCamera();		
		yield return new WaitForSeconds(0.06f);		
		BattleCameraControl.Instance.ShakeCamera();
		yield return new WaitForSeconds(0.15f);
		BattleCameraControl.Instance.ShakeCamera();
		yield return new WaitForSeconds(0.13f);
		BattleCameraControl.Instance.ShakeCamera();
	}
}
