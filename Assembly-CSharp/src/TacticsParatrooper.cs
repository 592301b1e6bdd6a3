/*
 * Sets up a paratrooper drop. GetLocalPosition2Land computes landing points around a target and
 * tags each with the next id from a per-side counter in BattleData. That list is then passed into
 * Initialize. Initialize builds the unit data for the dropped troops from the tactic table and
 * faces the aircraft in its flight direction. It hands everything to AircraftParatrooper and gives
 * the aircraft a 5-unit fog revealer for the casting side.
 */
using UnityEngine;
using rennotia;
using System.Collections.Generic;

public class TacticsParatrooper : MonoBehaviour
{
	private DicTactics tacticsData;
	private BattleUnitData unitData;
	private AircraftParatrooper aircraftParatrooper;
	public bool isDefender;

	public static TacticsParatrooper FactoryCreator()
	{
		string path = "Prefab/Particle/ParticlePrefab/Skill_FeiJiSanBing";
		return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsParatrooper>(path);
	}
	/// <summary>
	/// Each call uses up ids from the side's counter, so calling it twice for one drop gives
	/// different ids.
	/// </summary>
	public static List<LocalPosition2Land> GetLocalPosition2Land(Vector3 position, bool isDefender)
	{
		List<Vector3> listLandPosition = BattleHelpUtil.GetParatrooperLandPosition(position);

		List<LocalPosition2Land> listLocalPosition2Land = new List<LocalPosition2Land>();
		foreach (Vector3 tmpPosition in listLandPosition)
		{
			// Post-increment takes the current counter value and then advances it. With the
			// counter at 7 and three points, the ids are 7, 8 and 9, leaving the counter at 10.
			listLocalPosition2Land.Add(new LocalPosition2Land { 
				instanceID = isDefender ? BattleData.Instance.pvpruntimeParatrooperDefenderIndex++ : BattleData.Instance.pvpruntimeParatrooperAttackerIndex++,
				position = tmpPosition, 
			});
		}
		return listLocalPosition2Land;
	}
	public void Initialize(DicTactics data, Vector3 targetPosition, 
	                       List<LocalPosition2Land>listLocalPosition2Land, bool isDefender, bool isLeftDirection)
	{
		this.tacticsData = data;
		this.isDefender = isDefender;
		transform.position = targetPosition;
		if (!isLeftDirection)
		{
			// Facing right means a 180-degree turn about Y.
			transform.localEulerAngles = new Vector3(0, 180, 0);
		}
		
		// Looks up the battle-unit row using effect value 2 and effect value 1 rounded down, then
		// converts it to runtime unit data.
		DicBattleUnit dicBattleUnit = LocalConfigManager.Instance.GetDicBattleUnitByID(data.tacticsEffectValue2, Mathf.FloorToInt(data.tacticsEffectValue1));
		unitData = BattleUnitData.ConvertDicBattleUnit(dicBattleUnit);

		// Must come before SetFOWRevealer, which reads aircraftParatrooper.aircraft.
		aircraftParatrooper = GetComponent(typeof(AircraftParatrooper)) as AircraftParatrooper;
		aircraftParatrooper.Initialize(data, 
		                               listLocalPosition2Land, targetPosition, isDefender, 
		                               ()=> {
			Debug.Log("all paratrooper loaded action");
			
			if (BattleData.Instance.IsBattleTypePVPRuntime && isDefender)
			{
			}				
		});
		SetFOWRevealer();
	}
	/// <summary>
	/// The aircraft's revealer lifts the fog of the casting side's fog system.
	/// </summary>
	private void SetFOWRevealer()
	{
		FOWRevealer fc = aircraftParatrooper.aircraft.AddComponent(typeof(FOWRevealer)) as FOWRevealer;
		fc.range = new Vector2(0, 5);
		fc.lineOfSightCheck = FOWSystem.LOSChecks.EveryUpdate;
		fc.fowSystem = isDefender ? FOWManager.Instance.FOWSystemDefender : FOWManager.Instance.FOWSystemAttacker;
	}
	
	/// <summary>
	/// Pairs an instance id with the world position where one paratrooper lands.
	/// </summary>
	public class LocalPosition2Land
	{
		public int instanceID;
		public Vector3 position;
	}
	
	public void Destroy()
	{
		Destroy(gameObject);
	}
}
