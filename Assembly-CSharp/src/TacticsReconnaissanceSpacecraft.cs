/*
 * Sends a reconnaissance aircraft whose only effect is lifting fog of war for the casting side.
 * The reveal radius comes from the tactic table. The revealer is attached to the aircraft child,
 * so the revealed area follows the aircraft as it moves.
 */
using UnityEngine;
using rennotia;

public class TacticsReconnaissanceSpacecraft : MonoBehaviour
{
	private rennotia.DicTactics data;
	private float durationTime;
	private float raidus = 16;
	private bool isDefender;

	public static TacticsReconnaissanceSpacecraft FactoryCreator()
	{
		string path = "Prefab/Particle/ParticlePrefab/Skill_ZhenChaJi";
		return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsReconnaissanceSpacecraft>(path);
	}
	public void Initialize(rennotia.DicTactics data, Vector3 position, bool isDefender)
	{
		this.data = data;
		this.isDefender = isDefender;
		transform.position = position;
		if (isDefender)
		{
			// The defender's aircraft is turned 180 degrees about Y.
			transform.localEulerAngles = new Vector3(0, 180f, 0);
		}

		// Replaces the default of 16. It must be set before SetFOWRevealer, which reads it as the
		// outer reveal range.
		raidus = data.tacticsEffectValue1;
		
		SetFOWRevealer();
	}
	private void SetFOWRevealer()
	{
		GameObject aircraft = transform.FindChild("FeiJiAnimation/Aircraft").gameObject;
		FOWRevealer fc = aircraft.AddComponent(typeof(FOWRevealer)) as FOWRevealer;
		fc.range = new Vector2(0, raidus);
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
	
	private void OnDestroy()
	{
		Destroy(gameObject);
	}
}
