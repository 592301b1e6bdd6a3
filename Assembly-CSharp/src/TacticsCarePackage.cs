/*
 * Creates a healing zone at a point that restores health to friendly armies standing inside it,
 * then removes itself. Initialize must run first to set the side, position and heal amount per
 * tick. DoHealthCare then starts a coroutine that heals every partner army within the radius every
 * half second and updates a 3D countdown as it goes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TacticsCarePackage : MonoBehaviour
{
	private rennotia.DicTactics data;
	private bool isDefender;
	public int blood;
	public bool isValid;
	public float radius = 18;
	public static TacticsCarePackage FactoryCreator()
	{
		string path = "Prefab/Particle/ParticlePrefab/Skill_Bujixiang";
		return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsCarePackage>(path);
	}
	public void Initialize(rennotia.DicTactics data, Vector3 position, bool isDefender)
	{
		this.data = data;

		// Heal per tick is the table value rounded down, so 7.8 gives 7.
		blood = Mathf.FloorToInt(data.tacticsEffectValue1);

		transform.position = position;
		this.isDefender = isDefender;
		isValid = true;
		
		SoundManager.Instance.StartPlaySound(data.sound);
	}
	public void DoHealthCare()
	{
		StartCoroutine(StartHealthCare());
	}
	private IEnumerator StartHealthCare()
	{
		TacticsTimer3DControl timer3D = TacticsTimer3DControl.FactoryCreator(this.transform);
		// Twelve ticks. The loop heals before counting down and skips the wait on the last tick,
		// so armies are healed 12 times across 11 half-second waits, about 5.5 seconds. For
		// example, after the first tick the ratio is 11/12, about 0.92.
		int time = 12;
		while (true)
		{
			List<BattleArmyControl> list = BattleData.Instance.GetPartnerControlList(isDefender);
			foreach (BattleArmyControl partner in list)
			{
				Vector3 position = partner.transform.position;
				Vector3 thisPosition = this.transform.position;
				if (BattleHelpUtil.DistanceSmaller(position, thisPosition, radius))
				{
					partner.DoHealthCareByTactics(blood);
				}
			}
			
			--time;
			if (time > 0)
			{
				float ratio = (float)time / (float)(12);
				timer3D.UpdateTime(ratio);
				yield return new WaitForSeconds(0.5f);
			}
			else
			{
				break;
			}
		}

		Destroy();
	}
	
	public void Destroy(int time = 0)
	{
		Destroy(gameObject, time);
	}
}
