/*
 * Marks a point for a focused attack. Initialize stores the side, position and duration.
 * DoTacticsSignalFlare then checks whether the spot is visible or explored in that side's fog, and
 * if so picks the nearest enemy within innerRadius and attaches a marker to it. It starts a timer
 * with a 3D countdown that removes the flare when time runs out. Last, it forces every friendly
 * army within outerRadius onto a signal-flare task that is handed this flare, so those tasks can
 * read attackTarget and targetPosition.
 */
using UnityEngine;
using rennotia;
using System.Collections.Generic;

public class TacticsSignalFlare : MonoBehaviour
{
	private DicTactics data;
	public BattleArmyControl attackTarget;
	public Vector3 targetPosition;
	private float durationTime;
	private bool isDefender;
	private TimeManager.Timer timer;

	public static TacticsSignalFlare FactoryCreator()
	{
		string path = "Prefab/Particle/ParticlePrefab/Skill_XinHaoDan";
		return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsSignalFlare>(path);
	}
	public void Initialize(DicTactics data, Vector3 position, bool isDefender = false)
	{
		this.data = data;
		this.isDefender = isDefender;
		transform.position = position;
		durationTime = data.tacticsEffectValue1; 
		
		SoundManager.Instance.StartPlaySound(data.sound);
	}
	
	public void DoTacticsSignalFlare()
	{
		// SetTarget runs before ChangeArmyTask, so the forced tasks already see the chosen
		// attackTarget.
		SetTarget();
		BeginTimeRecording();
		ChangeArmyTask();
	}
	
	private void BeginTimeRecording()
	{
		// When the timer finishes, its callback runs OnDestroy, which stops the timer and destroys
		// the flare.
		timer = new TimeManager.Timer(durationTime, null, () => 
		                              {
			OnDestroy();
		});
		TimeManager.Instance.StartTimer(timer);

		TacticsTimer3DControl timerControl = TacticsTimer3DControl.FactoryCreator(this.transform);
		timerControl.RegisterTimer(timer);
	}
	private void SetTarget()
	{
		targetPosition = transform.position;

		// A target is chosen only if the spot is visible or explored in the caster's fog.
		// Otherwise attackTarget keeps its current value, null for a new flare, and no marker is
		// made.
		if (!isDefender)
		{
			if (FOWManager.Instance.FOWSystemAttacker.IsVisible(targetPosition) ||
			    FOWManager.Instance.FOWSystemAttacker.IsExplored(targetPosition))
			{
				attackTarget = InnerCircleTarget(targetPosition);
			}
		}
		else
		{
			if (FOWManager.Instance.FOWSystemDefender.IsVisible(targetPosition) ||
			    FOWManager.Instance.FOWSystemDefender.IsExplored(targetPosition))
			{
				attackTarget = InnerCircleTarget(targetPosition);
			}
		}

		if (attackTarget != null)
		{
			string path = "Prefab/Particle/ParticlePrefab/Skill_XinHaoDan_Target";
			GameObject go = ResourceManager.Instance.LoadGameObjectInArtResources(path);
			// The marker is parented to the target so it follows it, and it is destroyed after the
			// flare's duration.
			go.transform.parent = attackTarget.transform;
			go.transform.localScale = Vector3.one;
			go.transform.localPosition = Vector3.zero;
			Destroy(go,durationTime);
		}		
	}
	
	/// <summary>
	/// Compared against squared distance as 5*5 = 25, so an enemy 4 units away (16) qualifies and
	/// one 6 units away (36) does not.
	/// </summary>
	public int innerRadius = 5;
	public int outerRadius = 46;
	
	private BattleArmyControl InnerCircleTarget(Vector3 targetPosition)
	{
		BattleArmyControl target = null;
		// A strict comparison means that of two enemies at equal distance, the first in the list
		// is kept.
		float minDistance = float.MaxValue;
		List<BattleArmyControl>  list = null;
		
		if (!isDefender)
		{
			// The enemy side's armies are searched: the attacker's flare looks through the
			// defender's list.
			list = BattleData.Instance.listArmyControlDefender;			
		}
		else
		{
			list = BattleData.Instance.listArmyControlAttacker;
		}
		foreach (BattleArmyControl tmpBattleControl in list)
		{
			Vector3 vector31 = tmpBattleControl.transform.position;
			float distance = BattleHelpUtil.DistanceSquare(vector31, targetPosition);
			if (distance < innerRadius * innerRadius)
			{
				if (distance < minDistance)
				{
					minDistance = distance;
					target = tmpBattleControl;
				}
			}
		}
		
		return target;
	}
	
	private void ChangeArmyTask()
	{
		List<BattleArmyControl> list = null;
		// Orders go to the flare owner's own armies.
		if (isDefender)
		{
			list = BattleData.Instance.listArmyControlDefender;			
		}
		else
		{
			list = BattleData.Instance.listArmyControlAttacker;
		}
		foreach (BattleArmyControl tmpBattleControl in list)
		{			
			Vector3 vector31 = tmpBattleControl.transform.position;
			Vector3 vector32 = transform.position;
			// Friendly armies closer than outerRadius (46) to the flare are switched to the
			// signal-flare task.
			if (BattleHelpUtil.DistanceSmaller(vector31, vector32, outerRadius))
			{
				tmpBattleControl.taskControl.ForceTaskTacticsSignalFlare(this);				
			}
		}
	}
	
	/// <summary>
	/// Runs from the timer callback and again as Unity's destroy message. Clearing the timer means
	/// the second run skips StopTimer.
	/// </summary>
	private void OnDestroy()
	{ 
		if (timer != null)
		{
			TimeManager.Instance.StopTimer(timer);
		}
		timer = null;
		
		Destroy(gameObject);
	}
}
