/*
 * Sweeps an area for the opposing side's mines in timed steps. Half a second after Initialize, it
 * reveals every enemy mine within 6 units and records it. One second later it applies its clearing
 * damage to each recorded mine, then removes itself after another half second.
 */
using UnityEngine;
using rennotia;
using System.Collections;
using System.Collections.Generic;

public class TacticsMineClear : MonoBehaviour
{
	public DicTactics data;
	private int attackDamage;
	private bool isDefender;
	/// <summary>
	/// Keeps the mines found by the scan for the later clearing step.
	/// </summary>
	private List<TacticsLandmine> listScanLandmine = new List<TacticsLandmine>();
	
	public static TacticsMineClear FactoryCreator()
	{
		string path = "Prefab/Particle/ParticlePrefab/Skill_PaiLei";
		return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsMineClear>(path);
	}
	public void Initialize(DicTactics data, Vector3 position, bool isDefender = false)
	{
		this.data = data;
		this.isDefender = isDefender;
		transform.position = position;
		transform.localScale = Vector3.one;

		// Clearing damage is the table value rounded down, so 30.5 gives 30.
		attackDamage = Mathf.FloorToInt(data.tacticsEffectValue1);

		StartCoroutine(StartClearLandmine());
		
		SoundManager.Instance.StartPlaySound(data.sound);
	}
	private void SetFOWRevealer()
	{
		FOWRevealer fc = gameObject.AddComponent(typeof(FOWRevealer)) as FOWRevealer;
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
	private IEnumerator StartClearLandmine()
	{
		yield return new WaitForSeconds(0.5f);
		DoScanNPCLandmine();
		yield return new WaitForSeconds(1.0f);
		DoClearNPCLandmine();

		Destroy();
	}

	private void DoScanNPCLandmine()
	{
		List<TacticsLandmine> listLandmine = null;
		// The attacker sweeps the defender's mines, and the defender sweeps the attacker's.
		if (!isDefender)
		{
			listLandmine = BattleData.Instance.listLandmineDefender;			
		}
		else
		{
			listLandmine = BattleData.Instance.listLandmineAttacker;
		}

		foreach (TacticsLandmine tmpLandmine in listLandmine)
		{
			// Mines closer than 6 units to the sweep point are revealed and recorded.
			var explodeRange = 6;
			if (BattleHelpUtil.DistanceSmaller(tmpLandmine.transform.position, transform.position, explodeRange))
			{
				listScanLandmine.Add(tmpLandmine);
				tmpLandmine.OnBeScan();
			}
		}
	}
	private void DoClearNPCLandmine()
	{
		// OnBeClear may explode a mine and remove it from BattleData's list. This loop runs over
		// its own list, so that removal does not affect it.
		foreach (TacticsLandmine landmine in listScanLandmine)
		{
			landmine.OnBeClear(attackDamage);
		}
	}

	private void Destroy()
	{
		// The object is destroyed half a second after the clearing step.
		Destroy(gameObject, 0.5f);
	}
}
