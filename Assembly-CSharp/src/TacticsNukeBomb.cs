/*
 * Drops a nuclear strike. Initialize sets position, side facing and damage, and starts a coroutine
 * at once. After 2.5 seconds, every army in the enemy list takes the table damage wherever it
 * stands. A six-step heavy camera shake follows. Nothing here removes the object.
 */
using UnityEngine;
using rennotia;
using System.Collections.Generic;
using System.Collections;

public class TacticsNukeBomb : MonoBehaviour
{
	private rennotia.DicBlackTactics data;
	private float durationTime;
	private float radius = 50f;
	private bool isDefender;
	/// <summary>
	/// The default of 100 is always replaced in Initialize by the table value.
	/// </summary>
	private int damage = 100;
	private Vector3 position;
	
	public static TacticsNukeBomb FactoryCreator()
	{
		string path = "Prefab/Particle/ParticlePrefab/Skil_Yuanzidan";
		return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsNukeBomb>(path);
	}
	public void Initialize(rennotia.DicBlackTactics data, Vector3 position, bool isDefender)
	{
		this.data = data;
		this.isDefender = isDefender;
		transform.position = position;
		this.position = position;
		if (isDefender)
		{
			// The defender's strike is turned 180 degrees about Y.
			transform.localEulerAngles = new Vector3(0, 180f, 0);
		}

		// The table value is rounded down, so 250.7 gives 250.
		damage = Mathf.FloorToInt(data.techEffectValue1);

		DoDamage();
	}
	private void SetFOWRevealer()
	{
		// Looks up the aircraft child by its path under this object.
		GameObject aircraft = transform.FindChild("FeiJiAnimation/Aircraft").gameObject;
		FOWRevealer fc = aircraft.AddComponent(typeof(FOWRevealer)) as FOWRevealer;
		fc.range = new Vector2(0, 10);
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
	private void DoDamage()
	{
		StartCoroutine(StartDamage());
	}

	private IEnumerator StartDamage()
	{
		yield return new WaitForSeconds(2.5f);
		
		// The loop runs over a copy of the enemy list, so damage that changes the list cannot
		// disturb it.
		List<BattleArmyControl> list = new List<BattleArmyControl>();
		list.AddRange(BattleData.Instance.GetEnemyControlList(isDefender));
		foreach (BattleArmyControl army in list)
		{
			army.fightControl.OnBeAttackedByTacticsNukeBomb(this, damage);
		}

		// Waiting on the nested coroutine makes StartDamage end only after the shake, about 0.48
		// seconds later.
		yield return StartCoroutine(BeginBombShakeCamera());
	}
	
	private IEnumerator BeginBombShakeCamera()
	{
		// Same rhythm as the other bomb shakes, but every call passes true.
		BattleCameraControl.Instance.ShakeCamera(true);		
		yield return new WaitForSeconds(0.08f);
		BattleCameraControl.Instance.ShakeCamera(true);     
		yield return new WaitForSeconds(0.06f);
		BattleCameraControl.Instance.ShakeCamera(true);		
		yield return new WaitForSeconds(0.06f);		
		BattleCameraControl.Instance.ShakeCamera(true);
		yield return new WaitForSeconds(0.15f);
		BattleCameraControl.Instance.ShakeCamera(true);
		yield return new WaitForSeconds(0.13f);
		BattleCameraControl.Instance.ShakeCamera(true);
	}
}
