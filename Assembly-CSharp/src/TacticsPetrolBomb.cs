/*
 * Runs a bomber pass whose impacts damage enemy ground armies. Initialize reads the damage from
 * the table and faces the aircraft in its direction. It gives the aircraft child a 5-unit fog
 * revealer for the casting side. It then wires DoBombDamage as the callback of AircraftBombAnim,
 * so the animation chooses each impact point and moment. The first impact starts one six-step
 * camera shake; later impacts only deal damage.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using rennotia;

public class TacticsPetrolBomb : MonoBehaviour
{
	private rennotia.DicTactics data;
	private AircraftBombAnim bombAnim;
	public bool isDefender;
	private int attackDamage;
	private float attackRange = 10;
	private bool isBombed = false;

	public static TacticsPetrolBomb FactoryCreator()
	{
		string path = "Prefab/Particle/ParticlePrefab/Skill_QiYouDan";
		return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsPetrolBomb>(path);
	}
	
	public void Initialize(int campID, rennotia.DicTactics data, Vector3 position, bool isDefender, bool isLeftDirection)
	{
		this.data = data;
		this.isDefender = isDefender;

		// Damage is the table value rounded down, so 20.9 gives 20.
		attackDamage = Mathf.FloorToInt(data.tacticsEffectValue1);

		transform.position = position;

		if (!isLeftDirection)
		{
			// Facing right means a 180-degree turn about Y.
			transform.localEulerAngles = new Vector3(0, 180, 0);
		}
		// bombAnim must be set before SetFOWRevealer, which adds the revealer to
		// bombAnim.aircraft.
		bombAnim = GetComponent(typeof(AircraftBombAnim)) as AircraftBombAnim;

		SetFOWRevealer();
		bombAnim.dele = DoBombDamage;
		
		SoundManager.Instance.StartPlaySound(data.sound);
	}

	private void SetAircraft()
	{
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
	/// May be called once per impact point. Each call hits every eligible enemy near that point.
	/// </summary>
	private void DoBombDamage(Vector3 position)
	{
		List<BattleArmyControl> listArmyControl = BattleData.Instance.GetEnemyControlList(isDefender);
		// The loop runs over a copy, so hits that change the enemy list do not disturb it.
		List<BattleArmyControl> list = new List<BattleArmyControl>();
		list.AddRange(listArmyControl);
		foreach (BattleArmyControl army in list)
		{
			// Unlike the airship bomb, flying units are never hit.
			if (army.armyData.IsFlightUnit)
			{
				continue;
			}

			Vector3 vector31 = army.transform.position;
			// Ground enemies closer than attackRange (10) to the impact take the damage.
			if (BattleHelpUtil.DistanceSmaller(position, vector31, attackRange))
			{
				army.fightControl.OnBeAttackedByPetrolBomb(this, attackDamage);
			}
		}

		// The shake starts only once, however many impacts occur.
		if (!isBombed)
		{
			isBombed = true;
			StartCoroutine(BeginBombShakeCamera());
		}
	}
	
	/// <summary>
	/// Six shakes over about 0.48 seconds (0.08 + 0.06 + 0.06 + 0.15 + 0.13).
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
