/*
 * Handles one battle unit's side of combat. Incoming hits from enemy units and from tactics
 * objects become UnitBeHitData records for the owning BattleArmyControl. Outgoing fire covers the
 * unit's normal weapon and its skills: a weapon track is chosen from unitData.cannonType, release,
 * fly and hit effects are played, and damage is applied later from fly-effect arrival callbacks or
 * from coroutines that space the shots out. The damage calculators subtract front or side armour
 * by facing, roll hit and critical chances through IsInRate, and scale by blast ring. After that,
 * either a skill bonus or a restraint multiplier adjusts the value. Initialize must run before
 * anything else, because every path reads battleArmyControl and effectItem. Looping fire-tank and
 * machine-gun effects are cached in fields, and ChangeFireEffectState clears them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using rennotia;

/// <summary>
/// One component per battle unit. All of its state is the owning unit reference, the cached looping
/// effects and sound, and the list of hit effects that other units have placed on it.
/// </summary>
public class UnitFightControl : MonoBehaviour
{
	/// <summary>
	/// Result of an area or cone damage pass. It holds one entry per enemy that is hit, in the
	/// order the enemy list returned them. Enemies that are out of range or missed get no entry, so
	/// an empty list means nothing is hit.
	/// </summary>
	public class DamageResult
	{
		/// <summary>
		/// One enemy and the final damage it takes from a single shell or burst.
		/// </summary>
		public class SingleDamageResult
		{
			public BattleArmyControl enemy;
			/// <summary>
			/// Final value after armour, critical, ring rate and any skill or restraint change. It
			/// stays 0 in the warning-only pass, which never fills it.
			/// </summary>
			public int damage;
		}
		
		public List<SingleDamageResult> listDamage = new List<SingleDamageResult>();
	}
	
	/// <summary>
	/// Single-target shot result. It is rolled once and then carried through the fly effect as
	/// data, so every shell that carries it applies the same outcome.
	/// </summary>
	public class DamageResultLinearCannon
	{
		/// <summary>
		/// False on a miss, and then damage stays 0 and isHitFrontArmour stays false.
		/// </summary>
		public bool isHitted;
		public int damage;
		public BattleArmyControl enemy;
		/// <summary>
		/// Tells StartNormalFire and skill 310 whether to aim at the front or the side armour point
		/// on type 2 targets.
		/// </summary>
		public bool isHitFrontArmour;
	}

	/// <summary>
	/// Owning unit, set by Initialize. Every handler and calculator reads it, so no other member
	/// works before Initialize has run.
	/// </summary>
	private BattleArmyControl battleArmyControl;
	
	/// <summary>
	/// Multiplier on a critical hit, applied after armour: 20 damage left after armour becomes 40.
	/// </summary>
	private float critDamageRate = 2f;
	
	/// <summary>
	/// Hit effects that shooters have registered on this unit through WhoHitMeByFireEffect. It is
	/// trimmed so that only the three newest stay alive.
	/// </summary>
	private List<FireEffect> listEnemyHitFireEffect = new List<FireEffect>();
	
	/// <summary>
	/// Config entry looked up by unitData.effectID. It supplies castSound, hitSound and flySpeed to
	/// almost every firing path.
	/// </summary>
	private DicEffect effectItem;
	
	private List<GameObject> listFirePoint;
	
	/// <summary>
	/// Fire-tank looping effects. They are created on first use and reused on later shots until
	/// ChangeFireEffectState destroys them and nulls these fields.
	/// </summary>
	private FireEffect fireCannonRelease;
	private FireEffect fireCannonHit;
	
	/// <summary>
	/// Machine-gun counterparts of the fire-tank pair, with the same lifetime rule.
	/// </summary>
	private FireEffect machineGunRelease;
	private FireEffect machineGunHit;
	
	/// <summary>
	/// Looping cast sound shared by the fire-tank and machine-gun branches, started with the unit's
	/// name.
	/// </summary>
	private SoundManager.AudioItem soundRelease;

	/// <summary>
	/// Stores the owner and resolves its effect config. It must be called once before any firing or
	/// hit handling.
	/// </summary>
	public void Initialize(BattleArmyControl battleArmyControl)
	{
		this.battleArmyControl = battleArmyControl;
		
		// Mine buildings are allowed to have no effect item; for any other unit a missing one is
		// logged, and later firing that reads effectItem would fail.
		effectItem = LocalConfigManager.Instance.GetEffectItem((int)battleArmyControl.armyData.unitData.effectID);
		
		if (battleArmyControl.armyData.isMineBuilding)
		{		
		}
		else
		{
			if (effectItem == null)
			{
				Debug.LogError("effectItem is null unitID : " + battleArmyControl.armyData.unitData.battleUnitID + 
					"  effectid : " + battleArmyControl.armyData.unitData.effectID);
			}
		}
	}
	
	/// <summary>
	/// Every incoming hit is ignored once this unit is dead, so a late shell cannot hit a corpse.
	/// </summary>
	public void OnBeAttackedByEnemy(BattleArmyControl enemy, int damage)
	{
		if (!this.battleArmyControl.isAlive)
		{
			return ;
		}
		
		// Each incoming hit is wrapped in a UnitBeHitData tagged with its source type. It is then
		// handed to the owning unit's ReceivedBeAttackedDamage, which every handler in this class
		// shares.
		BattleData.UnitBeHitData hitData = new BattleData.UnitBeHitData();
		hitData.beHitType = BattleData.UnitBeHitData.EBeHitType.HitByUnitEnemy;
		hitData.damage = damage;
		hitData.enemy = enemy;
		
		battleArmyControl.ReceivedBeAttackedDamage(hitData);
	}
	
	public void OnBeAttackByLandmine(TacticsLandmine from, int damage)
	{
		if (!this.battleArmyControl.isAlive)
		{
			return ;
		}
		
		// The buffer may change the landmine damage; a negative value means the damage is avoided
		// entirely and nothing is sent on.
		damage = this.battleArmyControl.bufferControl.IsThisSkillAvoidDamageFromMine(damage);
		if (damage < 0)
		{
			return ;
		}
		
		// Only a non-negative, possibly buffer-changed value reaches this point.
		BattleData.UnitBeHitData hitData = new BattleData.UnitBeHitData();
		hitData.beHitType = BattleData.UnitBeHitData.EBeHitType.HitByTacticsLandmine;
		hitData.damage = damage;
		hitData.tacticsLandmine = from;
		
		battleArmyControl.ReceivedBeAttackedDamage(hitData);
	}
	
	/// <summary>
	/// Records the petrol bomb as the source. The damage is forwarded unchanged, with none of the
	/// buffer check that landmines get.
	/// </summary>
	public void OnBeAttackedByPetrolBomb(TacticsPetrolBomb from, int damage)
	{
		if (!this.battleArmyControl.isAlive)
		{
			return ;
		}
		
		BattleData.UnitBeHitData hitData = new BattleData.UnitBeHitData();
		hitData.beHitType = BattleData.UnitBeHitData.EBeHitType.HitByTacticsPetrolBomb;
		hitData.damage = damage;
		hitData.tacticsPetrolBomb = from;
		
		battleArmyControl.ReceivedBeAttackedDamage(hitData);
	}
	
	/// <summary>
	/// This handler and the tactics handlers after it differ only in the EBeHitType tag and in the
	/// field that records the source object. Each one drops the hit when this unit is already dead.
	/// </summary>
	public void OnBeAttackedByAircraftBomb(TacticsAircraftBomb from, int damage)
	{
		if (!this.battleArmyControl.isAlive)
		{
			return ;
		}
		
		BattleData.UnitBeHitData hitData = new BattleData.UnitBeHitData();
		hitData.beHitType = BattleData.UnitBeHitData.EBeHitType.HitByTacticsAircraftBomb;
		hitData.damage = damage;
		hitData.tacticsAircraftBomb = from;
		
		battleArmyControl.ReceivedBeAttackedDamage(hitData);
	}
	
	public void OnBeAttackedByBioBomb(TacticsAircraftBioBomb from, int damage)
	{
		if (!this.battleArmyControl.isAlive)
		{
			return ;
		}
		
		BattleData.UnitBeHitData hitData = new BattleData.UnitBeHitData();
		hitData.beHitType = BattleData.UnitBeHitData.EBeHitType.HitByTacticsBioBomb;
		hitData.damage = damage;
		hitData.tacticsBioBomb = from;
		
		battleArmyControl.ReceivedBeAttackedDamage(hitData);
	}
	
	public void OnBeAttackedByAircraftBombThree(TacticsAircraftBombThree from, int damage)
	{
		if (!this.battleArmyControl.isAlive)
		{
			return ;
		}
		
		BattleData.UnitBeHitData hitData = new BattleData.UnitBeHitData();
		hitData.beHitType = BattleData.UnitBeHitData.EBeHitType.HitByTacticsAircraftBombThree;
		hitData.damage = damage;
		hitData.tacticsAircraftBombThree = from;
		
		battleArmyControl.ReceivedBeAttackedDamage(hitData);
	}
	
	public void OnBeAttackedByAttackAircraft(TacticsAttackAircraft from, int damage)
	{
		if (!this.battleArmyControl.isAlive)
		{
			return ;
		}
		
		BattleData.UnitBeHitData hitData = new BattleData.UnitBeHitData();
		hitData.beHitType = BattleData.UnitBeHitData.EBeHitType.HitByTacticsAttackAircraft;
		hitData.damage = damage;
		hitData.tacticsAttackAircraft = from;
		
		battleArmyControl.ReceivedBeAttackedDamage(hitData);
	}
	
	/// <summary>
	/// The artillery-cover source is stored in tacticsArtilleryCovered. Every other step matches
	/// the handlers above.
	/// </summary>
	public void OnBeAttackedByTacticsArtilleryCovered(TacticsArtilleryCovered from, int damage)
	{
		if (!this.battleArmyControl.isAlive)
		{
			return;
		}
		
		BattleData.UnitBeHitData hitData = new BattleData.UnitBeHitData();
		hitData.beHitType = BattleData.UnitBeHitData.EBeHitType.HitByTacticsArtilleryCovered;
		hitData.damage = damage;
		hitData.tacticsArtilleryCovered = from;
		
		battleArmyControl.ReceivedBeAttackedDamage(hitData);
	}
	
	/// <summary>
	/// Forwards nuke damage unchanged. Any scaling has to happen before this call.
	/// </summary>
	public void OnBeAttackedByTacticsNukeBomb(TacticsNukeBomb from, int damage)
	{
		if (!this.battleArmyControl.isAlive)
		{
			return ;
		}
		
		BattleData.UnitBeHitData hitData = new BattleData.UnitBeHitData();
		hitData.beHitType = BattleData.UnitBeHitData.EBeHitType.HitByTacticsNukeBomb;
		hitData.damage = damage;
		hitData.tacticsNukeBomb = from;
		
		battleArmyControl.ReceivedBeAttackedDamage(hitData);
	}
	
	public void OnBeAttackedByTacticsKirovAirship(TacticsKirovAirship from, int damage)
	{
		if (!this.battleArmyControl.isAlive)
		{
			return ;
		}
		
		BattleData.UnitBeHitData hitData = new BattleData.UnitBeHitData();
		hitData.beHitType = BattleData.UnitBeHitData.EBeHitType.HitByTacticsKirovAirship;
		hitData.damage = damage;
		hitData.tacticsKirovAirship = from;
		
		battleArmyControl.ReceivedBeAttackedDamage(hitData);
	}
	
	public void OnBeAttackedByTacticsV2Bomb(TacticsV2Bomb from, int damage)
	{
		if (!this.battleArmyControl.isAlive)
		{
			return ;
		}
		
		BattleData.UnitBeHitData hitData = new BattleData.UnitBeHitData();
		hitData.beHitType = BattleData.UnitBeHitData.EBeHitType.HitByTacticsV2Bomb;
		hitData.damage = damage;
		hitData.tacticsV2Bomb = from;
		
		battleArmyControl.ReceivedBeAttackedDamage(hitData);
	}
	
	/// <summary>
	/// Tears down the looping effects for the unit's own weapon type only. A fire tank clears its
	/// fire pair, a machine gun its machine-gun pair, and other types touch neither. Effects
	/// already inactive in the hierarchy are not destroyed again, but their fields are still
	/// nulled, so the next StartNormalFire builds fresh ones.
	/// </summary>
	public void ChangeFireEffectState()
	{
		// cannonType is read as a number and cast to the weapon track enum. StartNormalFire uses
		// the same cast, so both agree on which cache belongs to this unit.
		ArmyData.EWeaponTrackType type = (ArmyData.EWeaponTrackType)(int)battleArmyControl.armyData.unitData.cannonType;
		if (type == ArmyData.EWeaponTrackType.FireTank)
		{
			if (fireCannonRelease != null )
			{
				if (fireCannonRelease.gameObject.activeInHierarchy)
				{
					// Zero delay removes the effect at once instead of letting it play out.
					fireCannonRelease.Destroy(0f);
				}
				
				fireCannonRelease = null;
			}
			
			if (fireCannonHit != null)
			{
				if (fireCannonHit.gameObject.activeInHierarchy)
				{
					fireCannonHit.Destroy(0f);
				}
				
				fireCannonHit = null;
			}
		}
		else if (type == ArmyData.EWeaponTrackType.MachineGun)
		{
			if (machineGunRelease != null)
			{
				if (machineGunRelease.gameObject.activeInHierarchy)
				{
					machineGunRelease.Destroy(0f);
				}
				
				machineGunRelease = null;
			}
			
			if (machineGunHit != null)
			{
				if (machineGunHit.gameObject.activeInHierarchy)
				{
					machineGunHit.Destroy(0f);
				}
				
				machineGunHit = null;
			}
		}

		// The looping sound is destroyed but the reference is kept, so later calls destroy it
		// again.
		if (soundRelease != null)
		{
			soundRelease.Destroy();
		}
	}

	/// <summary>
	/// Used only by the KaerBomb branch. Unlike the overload below, it has no low-performance
	/// check, so this release effect always plays.
	/// </summary>
	private FireEffect LoadReleaseEffect(Transform parent)
	{
		// The effect comes from the unit's fireEffectControl. This method only starts it with the
		// owner and parent.
		FireEffect fireEffect = battleArmyControl.fireEffectControl.ReleaseEffect;
		fireEffect.DoReleaseEffect(battleArmyControl, parent);
		return fireEffect;
	}
	
	
	private FireEffect LoadReleaseEffect(Transform parent, Vector3 fromPosition, Vector3 toPosition)
	{
		// On low-performance machines release effects are skipped and null is returned, except for
		// defenders in boss battles. Callers that store the result must allow for null.
		if (GameSettingManager.Instance.IsLowRuntimePerformanceMachine)
		{
			if (BattleData.Instance.battleType != BattleData.EBattleType.BossBattle || !battleArmyControl.armyData.isDefender)
			{
				return null;
			}
		}
		
		// Reached on normal machines, or for boss-battle defenders on low-performance ones.
		FireEffect fireEffect = battleArmyControl.fireEffectControl.ReleaseEffect;
		fireEffect.DoReleaseEffect(battleArmyControl, parent, fromPosition, toPosition);
		return fireEffect;
	}

	/// <summary>
	/// Plays an effect the caller has already created. Skill paths use it for their own particles,
	/// and it has no low-performance check, so skill release effects always play.
	/// </summary>
	private FireEffect LoadReleaseEffectWithEffect(FireEffect fireEffect, Transform parent, Vector3 fromPosition, Vector3 toPosition)
	{
		fireEffect.DoReleaseEffect(battleArmyControl, parent, fromPosition, toPosition);
		return fireEffect;
	}

	/// <summary>
	/// Builds a new particle for skill 302 from a prefab path each time, instead of using the
	/// unit's release effect from fireEffectControl.
	/// </summary>
	private FireEffect LoadReleaseSkillEffect302(Transform parent, Vector3 fromPosition, Vector3 toPosition, float angle)
	{
		string[] arrayName = new string[] { "P_Skill_fireA1",
			"P_Skill_fireA2",
			"P_Skill_fireA3",
			"P_Skill_fireA4",
			"P_Skill_fireA5"
		};
		
		int index = 0;
		// The angle picks the widest cone particle whose bound it does not exceed: up to 30, 40,
		// 50, 70 degrees, then the widest for anything greater.
		if (angle <= 30)
		{
			index = 0;
		}
		else if (angle <= 40)
		{
			index = 1;
		}
		else if (angle <= 50)
		{
			index = 2;
		}
		else if (angle <= 70)
		{
			index = 3;
		}
		else
		{
			index =4;
		}
		
		// The chosen name is appended to the shared particle prefab folder used by every skill
		// effect in this class.
		string model = "Prefab/Particle/ParticlePrefab/" + arrayName[index];
		
		FireEffect fireEffect = FireEffect.FactoryCreator(model);
		// Every effect built through FireEffect.FactoryCreator in this class sets this flag before
		// it is used.
		fireEffect.isNeedDestroyImmediatly = true;
		
		fireEffect.DoReleaseEffect(battleArmyControl, parent, fromPosition, toPosition);
		return fireEffect;
	}

	
	/// <summary>
	/// Launches skill 311's projectile with DoFlyEffectLinearWithDamage. No callback is passed and
	/// no damage pass runs here for skill 311, so what happens on arrival is left to that call.
	/// </summary>
	private void LoadFlyEffect311(Vector3 fromPosition, Vector3 toPosition)
	{
		string model = "Prefab/Particle/ParticlePrefab/" + "p_skill_fantankB";
		
		FireEffect fireEffect = FireEffect.FactoryCreator(model);
		fireEffect.isNeedDestroyImmediatly = true;
		
		fireEffect.DoFlyEffectLinearWithDamage(battleArmyControl, fromPosition,
			toPosition, effectItem.flySpeed
			);
	}
	
	/// <summary>
	/// Starts the unit's fly effect from fireEffectControl toward toPosition at
	/// effectItem.flySpeed, along the unit's own weapon track. data is carried through and handed
	/// back to callback on arrival, together with the launch positions captured here.
	/// callbackNear2Target, when given, receives a position from the effect.
	/// </summary>
	private void LoadFlyEffect(object data, Vector3 fromPosition, Vector3 toPosition, System.Action<object, Vector3, Vector3> callback,
		System.Action<Vector3> callbackNear2Target = null)
	{
		FireEffect fireEffect = battleArmyControl.fireEffectControl.FlyEffect;
		fireEffect.DoFlyEffect(data, fromPosition, toPosition, effectItem.flySpeed, 
				(ArmyData.EWeaponTrackType)(int)battleArmyControl.armyData.unitData.cannonType,
				(subTempData)=>
				{
					if (callback != null)
					{
						callback(subTempData, fromPosition, toPosition);
					}	
				},
				callbackNear2Target
			);
	}
	
	/// <summary>
	/// Same as LoadFlyEffect, but flies a caller-created skill particle instead of the unit's
	/// default fly effect.
	/// </summary>
	private void LoadFlyEffectWithEffect(FireEffect fireEffect, object data, Vector3 fromPosition, Vector3 toPosition, System.Action<object, Vector3, Vector3> callback,
		System.Action<Vector3> callbackNear2Target = null)
	{
		fireEffect.DoFlyEffect(data, fromPosition, toPosition, effectItem.flySpeed, 
				(ArmyData.EWeaponTrackType)(int)battleArmyControl.armyData.unitData.cannonType,
				(subTempData)=>
				{
					if (callback != null)
					{
						callback(subTempData, fromPosition, toPosition);
					}	
				},
				callbackNear2Target
			);
	}

	/// <summary>
	/// Variant for skill 315. Speed is fixed at 60 and the track at LinearCannon, whatever the
	/// unit's own cannonType or effectItem.flySpeed are.
	/// </summary>
	private void LoadFlyEffectWithEffect315(FireEffect fireEffect, object data, Vector3 fromPosition, Vector3 toPosition, System.Action<object, Vector3, Vector3> callback,
		System.Action<Vector3> callbackNear2Target = null)
	{
		fireEffect.DoFlyEffect(data, fromPosition, toPosition, 60, 
		                       ArmyData.EWeaponTrackType.LinearCannon,
		                       (subTempData)=>{
			if (callback != null)
			{
				callback(subTempData, fromPosition, toPosition);
			}	
		},
		callbackNear2Target
		);
	}
	
	/// <summary>
	/// Flies the flare shell at fixed speed 15 on the big-angle parabola track with no data.
	/// callback takes no arguments and runs on arrival.
	/// </summary>
	private void LoadFlyEffectWithFlareBomb(Vector3 fromPosition, Vector3 toPosition, System.Action callback)
	{
		string model = "Prefab/Particle/ParticlePrefab/" + "P_Skill_ManJuJiB";
		
		FireEffect fireEffect = FireEffect.FactoryCreator(model);
		fireEffect.isNeedDestroyImmediatly = true;
		
		// The speed here is independent of effectItem.flySpeed.
		int flySpeed = 15;
		
		fireEffect.DoFlyEffect(null, fromPosition, toPosition, flySpeed, 
		                       ArmyData.EWeaponTrackType.ParabolaBigAngle,
		                       (data)=>{

			if (callback != null)
			{
				callback();
			}	
		},
		null
		);
	}
	
	/// <summary>
	/// Timed overload used only by KaerBomb. The damage callback and the caller's time are both
	/// handed to DoHitEffect, so when damage lands is decided there. It has no low-performance
	/// check and does not register the effect on any enemy.
	/// </summary>
	private FireEffect LoadHitEffect(Vector3 fromPosition, Vector3 toPosition, float time, System.Action callback)
	{
		FireEffect fireEffect = battleArmyControl.fireEffectControl.HitEffect;
		fireEffect.DoHitEffect(fromPosition, toPosition, time, callback);
		return fireEffect;
	}
	
	
	private FireEffect LoadHitEffect(Vector3 fromPosition, Vector3 toPosition, BattleArmyControl enemy, bool optimizeHitEffect = true)
	{
		// The same low-performance rule as for release effects; enemy must not be null otherwise,
		// because its fightControl is read.
		if (GameSettingManager.Instance.IsLowRuntimePerformanceMachine)
		{
			if (BattleData.Instance.battleType != BattleData.EBattleType.BossBattle || !battleArmyControl.armyData.isDefender)
			{
				return null;
			}
		}
		
		// On normal machines, or for boss-battle defenders, the hit effect is played and
		// optionally registered below.
		FireEffect fireEffect = battleArmyControl.fireEffectControl.HitEffect;
		fireEffect.DoHitEffect(fromPosition, toPosition);
		if (enemy.fightControl != null)
		{
			// Passing false keeps the effect out of the target's capped list. Multiple rockets do
			// this so that one volley does not evict other shooters' effects.
			if (optimizeHitEffect)
			{
				enemy.fightControl.WhoHitMeByFireEffect(fireEffect);
			}
		}
		return fireEffect;
	}
	
	/// <summary>
	/// Same registration rule for a caller-created effect. It never returns null, since there is no
	/// low-performance check. Every caller in this class passes false.
	/// </summary>
	private FireEffect LoadHitEffectWithEffect(FireEffect fireEffect, Vector3 fromPosition, Vector3 toPosition, BattleArmyControl enemy, bool optimizeHitEffect = true)
	{
		fireEffect.DoHitEffect(fromPosition, toPosition);
		if (enemy.fightControl != null)
		{
			if (optimizeHitEffect)
			{
				enemy.fightControl.WhoHitMeByFireEffect(fireEffect);
			}
		}
		return fireEffect;
	}
	
	/// <summary>
	/// Runs on the unit being hit, called from a shooter's LoadHitEffect or
	/// LoadHitEffectWithEffect. From then on this unit decides when that effect is trimmed.
	/// </summary>
	public void WhoHitMeByFireEffect(FireEffect hitFireEffect)
	{
		listEnemyHitFireEffect.Add(hitFireEffect);
		
		// Only hit effects registered through this method are capped, so a unit hit by many
		// shooters keeps at most three of their hit effects alive at once.
		if (listEnemyHitFireEffect.Count > 2)
		{
			// Walks the oldest entries first and always leaves the last three; RemoveAt(i) then
			// --i keeps the index on the item that shifted down. With 5 entries the loop destroys
			// two and stops once Count - 3 reaches 0.
			for (int i = 0; i < listEnemyHitFireEffect.Count - 3; ++i)
			{
				FireEffect fireEffect = listEnemyHitFireEffect[i];
				// An entry may already be gone or inactive; such entries are just dropped from the
				// list without another Destroy.
				if (fireEffect != null && fireEffect.gameObject.activeInHierarchy)
				{
					fireEffect.Destroy(0);
				}
				
				listEnemyHitFireEffect.RemoveAt(i);
				--i;
			}
		}
	}
	
	/// <summary>
	/// OnBattleFinish, SetToDead and Destroy all only call ChangeFireEffectState, so the cached
	/// looping effects are cleared whichever way the unit leaves combat.
	/// </summary>
	public void OnBattleFinish()
	{
		ChangeFireEffectState();
	}
	
	public void SetToDead()
	{
		ChangeFireEffectState();
	}
	
	public void Destroy()
	{
		ChangeFireEffectState();
	}
	
	/// <summary>
	/// Returns every enemy within outerRange of the point without working out damage; callers use
	/// it only to warn enemies while a shell is still flying, so entries carry damage 0.
	/// </summary>
	private DamageResult CalculateEnemyAttackedByParabolaCannon(Vector3 toPosition)
	{
		DamageResult damageResult = new DamageResult();
		List<BattleArmyControl> listEnemyControl = BattleData.Instance.GetEnemyControlList(battleArmyControl);
		
		foreach (BattleArmyControl enemy in listEnemyControl)
		{
			
			float distancePow2 = BattleHelpUtil.DistanceSquare(toPosition, enemy.transform.position);
			
			float innerRange = (float)battleArmyControl.armyData.unitData.innerRange;
			
			float outerRange = (float)battleArmyControl.armyData.unitData.outerRange;
			
			// Uses the attacker's outerRange, so the warned area is the same as the outer damage
			// ring of CalculateDamageParabolaCannon.
			if (distancePow2 <= outerRange * outerRange)
			{
				DamageResult.SingleDamageResult singleDamageResult = new DamageResult.SingleDamageResult();
				singleDamageResult.enemy = enemy;
				
				damageResult.listDamage.Add(singleDamageResult);
			}
		}
		
		return damageResult;
	}
	
	/// <summary>
	/// Area damage for a shell landing at toPosition. For each enemy it starts from attackDamage
	/// plus any star-3 attack bonus, subtracts front or side armour unless the skill ignores
	/// defense, applies the shared critical, then the ring rate, then either the skill bonus or
	/// restraint. For example, attack 50, side armour 10, no critical and an outer rate of 0.5 give
	/// ceil(40 * 0.5) = 20.
	/// </summary>
	private DamageResult CalculateDamageParabolaCannon(Vector3 toPosition, bool isUseSkillStar3)
	{
		DamageResult damageResult = new DamageResult();
		
		float critRate = (float)battleArmyControl.armyData.unitData.critRate;
		// The star-3 critical bonus is folded in before the roll. The rate is a 0 to 1 fraction,
		// as IsInRate expects.
		critRate = battleArmyControl.bufferControl.IsThisSkill3CritAddition(critRate, isUseSkillStar3);
		
		// Critical is rolled once per shell, so every enemy in the blast either crits together or
		// not at all.
		bool isCrit = IsInRate(critRate);
		
		List<BattleArmyControl> listEnemyControl = BattleData.Instance.GetEnemyControlList(battleArmyControl);

		foreach (BattleArmyControl enemy in listEnemyControl)
		{
			// Damage restarts from the base value for every enemy, so one enemy's armour or ring
			// never carries over to the next.
			int damage = (int)battleArmyControl.armyData.unitData.attackDamage;
			damage = battleArmyControl.bufferControl.IsThisSkill3AttackAddition(damage, isUseSkillStar3);

			// When the star-3 skill ignores defense, both armour values are skipped and the
			// enemy's facing no longer matters.
			if (!battleArmyControl.bufferControl.IsThisSkill3IgnoreEnemyDefense(enemy, isUseSkillStar3))
			{
				// The facing test uses the attacker's own position, not the impact point. A shell
				// landing behind a target still meets front armour when the shooter stands in
				// front of it.
				Vector3 dir = (battleArmyControl.transform.position - enemy.transform.position).normalized;
				// The enemy's front armour counts when the attacker lies in the half-space its
				// forward vector points into; any other angle, including exactly side-on, uses
				// side armour.
				if (Vector3.Dot(dir, enemy.transform.forward) > 0)
				{
					damage -= (int)enemy.armyData.unitData.frontArmor;
				}
				else
				{
					damage -= (int)enemy.armyData.unitData.sideArmor;
				}
			}
			else
			{	
			}


			// Critical damage is applied after armour is taken off, so armour 10 on an attack of
			// 30 gives (30 - 10) * 2 = 40, not 50.
			damage = Mathf.CeilToInt(isCrit ? damage * critDamageRate : damage);
			
			// A skill bonus replaces the restraint multiplier rather than stacking with it: when
			// SkillDamageAddition reports a change, restraint is skipped. The delegate captures
			// the per-enemy damage, so it must run after the ring rate has been applied.
			Action ChangeDamageOnSkillOrRestaint = delegate {
				
				bool changedBySkill = battleArmyControl.bufferControl.SkillDamageAddition(enemy, ref damage, isUseSkillStar3);
				if (changedBySkill)
				{
					return ;
				}
				
				
				ArmyData.RestraintData restraintData = ArmyData.Instance.IsBattleUnitRestraint(battleArmyControl, enemy);
				if (restraintData.isRestraint)
				{
					damage = Mathf.CeilToInt(damage * restraintData.restraintDamageRate);
				}
			};
			
			
			
			float distancePow2 = BattleHelpUtil.DistanceSquare(toPosition, enemy.transform.position);
			
			float innerRange = (float)battleArmyControl.armyData.unitData.innerRange;
			
			float outerRange = (float)battleArmyControl.armyData.unitData.outerRange;
			
			// Damage falls off by ring: inside innerRange the innerDamageRate is applied, between
			// innerRange and outerRange the outerDamageRate, and beyond outerRange the enemy gets
			// no entry at all. Distances are compared squared to avoid a square root.
			if (distancePow2 <= innerRange * innerRange)
			{
				// An inner rate of 1.5 turns 20 into 30. CeilToInt rounds any fraction up, so 1.2
				// * 21 = 25.2 becomes 26.
				damage = Mathf.CeilToInt(damage * (float)battleArmyControl.armyData.unitData.innerDamageRate);
				
				ChangeDamageOnSkillOrRestaint();
				
				DamageResult.SingleDamageResult singleDamageResult = new DamageResult.SingleDamageResult();
				singleDamageResult.damage = damage;
				singleDamageResult.enemy = enemy;
				
				damageResult.listDamage.Add(singleDamageResult);
			}
			else if (distancePow2 <= outerRange * outerRange)
			{
				// Enemies between the two radii use the outer rate. Enemies beyond outerRange fall
				// through both branches and get no entry.
				damage = Mathf.CeilToInt(damage * (float)battleArmyControl.armyData.unitData.outerDamageRate);
				
				ChangeDamageOnSkillOrRestaint();
				
				DamageResult.SingleDamageResult singleDamageResult = new DamageResult.SingleDamageResult();
				singleDamageResult.damage = damage;
				singleDamageResult.enemy = enemy;
				
				damageResult.listDamage.Add(singleDamageResult);
			}
		}
		
		return damageResult;
	}

	/// <summary>
	/// Delegates unchanged to CalculateDamageParabolaCannon, so rocket hits follow the same armour,
	/// critical and ring rules.
	/// </summary>
	private DamageResult CalculateDamageMultipleRocket(Vector3 toPosition, bool isUseSkillStar3)
	{
		return CalculateDamageParabolaCannon(toPosition, isUseSkillStar3);
	}

	/// <summary>
	/// Cone damage from fromPosition toward toPosition. An enemy is hit only when TaskControlHelper
	/// reports it in fire range, it lies inside the cone half-angle, and its own accuracy roll
	/// passes. Damage is attackDamage minus front or side armour, then either the skill bonus or
	/// restraint. There is no critical and no star-3 attack bonus, unlike the parabola path.
	/// </summary>
	private DamageResult CalculateDamageMachineGun(Vector3 fromPosition, Vector3 toPosition, bool isUseSkillStar3, float indegree = -1)
	{
		ArmyData.EWeaponTrackType fireCategory = (ArmyData.EWeaponTrackType)(int)battleArmyControl.armyData.unitData.cannonType;
		
		DamageResult damageResult = new DamageResult();
		
		// The cone axis runs from the fire point to the aim point captured when firing began, not
		// to where the target stands when damage lands.
		Vector3 dir = (toPosition - fromPosition).normalized;
		
		List<BattleArmyControl> listEnemyControl = BattleData.Instance.GetEnemyControlList(battleArmyControl);
		foreach (BattleArmyControl enemy in listEnemyControl)
		{
			// Range is checked against the attacker's fire range as a whole, separately from the
			// cone angle test below.
			if (TaskControlHelper.IsEnemyInFireRange(battleArmyControl, enemy).isInFireRange)
			{
				
				Vector3 enemyDir = (enemy.transform.position - fromPosition).normalized;
				
				// indegree is set once inside the loop and then kept for later enemies, because it
				// is no longer negative after the first enemy in range.
				if (indegree < 0)
				{				
					if (fireCategory == ArmyData.EWeaponTrackType.MachineGun)
					{
						indegree = 60f;
					}
					else if (fireCategory == ArmyData.EWeaponTrackType.FireTank)
					{
						indegree = 30f;
					}	
				}
				
				// The cone half-angle defaults to 60 degrees for machine guns and 30 for fire
				// tanks. Any other weapon type leaves it at -1, which no angle is below, so no
				// enemy is hit.
				if (Mathf.Abs(Vector3.Angle(enemyDir, dir)) < indegree)
				{
					// Hit chance is the attacker's accuracy minus the target's dodge, as a 0..1
					// fraction; 0.9 - 0.3 leaves a 0.6 chance. Values at or below 0 almost never
					// hit, and values of 1 or more always hit.
					float accurateRate = (float)battleArmyControl.armyData.unitData.accurateRate - (float)enemy.armyData.unitData.dodgeRate;
					
					// Accuracy is rolled separately for each enemy in the cone, so one burst can
					// hit some enemies and miss others.
					bool isHitted = IsInRate(accurateRate);
					
					if (isHitted)
					{
						int damage = 0;
						
						// As in the parabola path, armour facing is judged from the attacker's
						// transform, not from fromPosition.
						Vector3 eDir = (battleArmyControl.transform.position - enemy.transform.position).normalized;
						
						if (Vector3.Dot(eDir, enemy.transform.forward) > 0)
						{
							damage = (int)battleArmyControl.armyData.unitData.attackDamage - (int)enemy.armyData.unitData.frontArmor;
						}
						else
						{
							damage = (int)battleArmyControl.armyData.unitData.attackDamage - (int)enemy.armyData.unitData.sideArmor;
						}


						// SkillDamageAddition may rewrite damage through ref. When it reports a
						// change, the restraint multiplier below is not applied, so the two never
						// stack.
						bool changedBySkill = battleArmyControl.bufferControl.SkillDamageAddition(enemy, ref damage, isUseSkillStar3);
						if (changedBySkill)
						{
						}
						else
						{
							ArmyData.RestraintData restraintData = ArmyData.Instance.IsBattleUnitRestraint(battleArmyControl, enemy);
							if (restraintData.isRestraint)
							{
								// A restraint rate of 1.5 on 15 damage gives ceil(22.5) = 23.
								damage = Mathf.CeilToInt(damage * restraintData.restraintDamageRate);
							}
						}
						
						DamageResult.SingleDamageResult singleDamageResult = new DamageResult.SingleDamageResult();
						singleDamageResult.damage = damage;
						singleDamageResult.enemy = enemy;
						
						damageResult.listDamage.Add(singleDamageResult);
					}
					else
					{
					}
				}
				else
				{
				}
			}
		}
		
		return damageResult;
	}

	/// <summary>
	/// The fire tank uses the same cone rules. The half-angle comes from the caller: skill 302
	/// passes its level-based angle, and otherwise it defaults to 30 degrees for fire tanks.
	/// </summary>
	private DamageResult CalculateDamageSprayFireCannon(Vector3 fromPosition, Vector3 toPosition, bool isUseSkillStar3, float indegree = -1)
	{
		return CalculateDamageMachineGun(fromPosition, toPosition, isUseSkillStar3, indegree);
	}
	
	/// <summary>
	/// With no enemy given, the unit's current attack target is used. The target must not be null.
	/// The method returns null for a dead target, and a result with isHitted false and damage 0 on
	/// a miss.
	/// </summary>
	public DamageResultLinearCannon CalculateDamageLinearGun(bool isUseSkillStar3, BattleArmyControl enemy = null)
	{
		if (enemy == null)
		{
			enemy = battleArmyControl.taskControl.attackTarget;
		}
		
		
		if (!enemy.isAlive)
		{
			return null;
		}
		
		// enemy is recorded even on a miss, because callers use it to place the miss impact point.
		DamageResultLinearCannon result = new DamageResultLinearCannon();
		result.enemy = enemy;

		// Hit chance works as in the cone: the attacker's accuracy minus the target's dodge, as a
		// fraction.
		float accurateRate = (float)battleArmyControl.armyData.unitData.accurateRate - (float)enemy.armyData.unitData.dodgeRate;
		bool isHitted = IsInRate(accurateRate);
		if (isHitted)
		{
			result.isHitted = true;
			
			// This path has no star-3 attack bonus and no ignore-defense check. isUseSkillStar3
			// only reaches SkillDamageAddition.
			int damage = (int)battleArmyControl.armyData.unitData.attackDamage;
			
			Vector3 dir = (battleArmyControl.transform.position - enemy.transform.position).normalized;
			if (Vector3.Dot(dir, enemy.transform.forward) > 0)
			{
				damage -= (int)enemy.armyData.unitData.frontArmor;
				result.isHitFrontArmour = true;
			}
			else
			{
				damage -= (int)enemy.armyData.unitData.sideArmor;
				result.isHitFrontArmour = false;
				
			}
			
			// Unlike the parabola path, the critical chance here is the base critRate with no
			// skill bonus.
			bool isCrit = IsInRate((float)battleArmyControl.armyData.unitData.critRate);

			// With attack 40 and front armour 15, 25 remains, and a critical doubles it to 50.
			damage = Mathf.CeilToInt(isCrit ? damage * critDamageRate : damage);
			
			bool changedBySkill = battleArmyControl.bufferControl.SkillDamageAddition(enemy, ref damage, isUseSkillStar3);
			if (changedBySkill)
			{
			}
			else
			{
				ArmyData.RestraintData restraintData = ArmyData.Instance.IsBattleUnitRestraint(battleArmyControl, enemy);
				if (restraintData.isRestraint)
				{
					damage = Mathf.CeilToInt(damage * restraintData.restraintDamageRate);
				}
			}
			
			result.damage = damage;
		}
		else
		{
		}

		return result;
	}
	
	/// <summary>
	/// Damage on this unit's own death. The given damage is sent to each enemy within distance 10
	/// of this unit, through that enemy's OnBeAttackedByEnemy with this unit as the attacker, so
	/// enemies already dead drop the hit there.
	/// </summary>
	public void CalculateDamageBySkillDoExplodedWhenDead(int damage)
	{
		List<BattleArmyControl> listEnemyControl = BattleData.Instance.GetEnemyControlList(battleArmyControl);
		foreach (BattleArmyControl enemy in listEnemyControl)
		{
			Vector3 from = battleArmyControl.transform.position;
			Vector3 to = enemy.transform.position;
			
			// Every enemy within 10 units takes the same flat damage, with no armour or critical
			// applied.
			float distance = 10.0f;
			
			if (BattleHelpUtil.DistanceSmaller(from, to, distance))
			{
				enemy.fightControl.OnBeAttackedByEnemy(battleArmyControl, damage);
			}
		}
	}

	/// <summary>
	/// Returns true with a chance of about ratio when ratio lies between 0 and 1. Callers pass
	/// accuracy minus dodge, or a critical rate.
	/// </summary>
	private bool IsInRate(float ratio)
	{
		// Random.Range on floats includes both ends, so a ratio of 1 always passes and a ratio of
		// 0 passes only when the roll is exactly 0.
		float random = UnityEngine.Random.Range(0f, 1f);
		
		if (random <= ratio)
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	/// <summary>
	/// Passes Vector3.zero. Only the v2Bomb branch reads the incoming toPosition and every other
	/// branch replaces it, so a v2Bomb fired through this overload aims at the world origin.
	/// </summary>
	public void StartNormalFire()
	{
		StartNormalFire(Vector3.zero);
	}

	/// <summary>
	/// Fires one normal shot with the unit's weapon track. Every branch except v2Bomb reads
	/// taskControl.attackTarget, which must then be set. Damage is never applied inside this
	/// method: it happens in fly-effect callbacks or in coroutines started here, so each target's
	/// state is read again at that later time. Track types with no case do nothing.
	/// </summary>
	public void StartNormalFire(Vector3 toPosition)
	{
		ArmyData.EWeaponTrackType fireCategory = (ArmyData.EWeaponTrackType)(int)battleArmyControl.armyData.unitData.cannonType;
		
		Vector3 fromPosition = Vector3.zero;
		
		BattleArmyControl enemy = battleArmyControl.taskControl.attackTarget;
		
		switch (fireCategory)
		{
		case ArmyData.EWeaponTrackType.KaerBomb:
		{
			// Single-barrel weapons use the unit's one main fire point, and its position is the
			// launch point.
			UnitPointControl.PointFire pointFire = battleArmyControl.unitPointControl.PointFirePosition;
			
			fromPosition = pointFire.position;
			
			// The KaerBomb ignores the attack target's position and aims at the crowded point of
			// the side named by the target's isDefender flag.
			toPosition = BattleHelpUtil.GetCrowdedUnitsPosition(enemy.armyData.isDefender);
			
			
			LoadReleaseEffect(pointFire.point);
			
			// The camera shakes once at launch and again when the damage lands.
			BattleCameraControl.Instance.ShakeCamera(true);

			SoundManager.Instance.StartPlaySound(effectItem.castSound, true, 0);

			LoadFlyEffect(enemy, fromPosition, toPosition, 
				(tempEnemy, lastFromPosition, lastToPosition)=>{
				
					// The hit effect receives the launch-time positions and a time of 1. The
					// damage pass is the callback handed to that effect.
					LoadHitEffect(fromPosition, toPosition, 1f,
					              ()=>{

						SoundManager.Instance.StartPlaySound(effectItem.hitSound, true, 0);

						// The area is centred on the crowded point chosen at launch, and the
						// parabola formula is used without star-3 modifiers.
						DamageResult multipleRocketDamage = CalculateDamageParabolaCannon(toPosition, false);
						foreach (DamageResult.SingleDamageResult data in multipleRocketDamage.listDamage)
						{
							// Enemies that have already turned down to avoid cannon fire take half
							// damage, rounded up: 15 becomes 8.
							int dmg2 = data.enemy.taskControl.isUnitTurnDownAvoidAttackByCannon ? Mathf.CeilToInt(data.damage * 0.5f) : data.damage;
							data.enemy.fightControl.OnBeAttackedByEnemy(battleArmyControl, dmg2);
						}
						
						BattleCameraControl.Instance.ShakeCamera(true);
					}
					);
				
			},
			null
			);
			break;
		}
		case ArmyData.EWeaponTrackType.ParabolaBigAngle:
		case ArmyData.EWeaponTrackType.ParabolaLittleAngle:
		{
			UnitPointControl.PointFire pointFire = battleArmyControl.unitPointControl.PointFirePosition;
			
			fromPosition = pointFire.position;
			
			// The target position is taken once at fire time, and the shell does not track the
			// target afterwards.
			toPosition = enemy.transform.position;
			
			LoadReleaseEffect(pointFire.point, fromPosition, toPosition);

			SoundManager.Instance.StartPlaySound(effectItem.castSound, true, 0);

			LoadFlyEffect(enemy, fromPosition, toPosition, (tempEnemy, lastFromPosition, lastToPosition)=>{
				
				// lastToPosition is the launch-time target point passed back by LoadFlyEffect, so
				// damage is centred there even if the target has moved.
				LoadHitEffect(lastFromPosition, lastToPosition, tempEnemy as BattleArmyControl);

				SoundManager.Instance.StartPlaySound(effectItem.hitSound, true, 0);

				DamageResult multipleRocketDmg = CalculateDamageParabolaCannon(lastToPosition, false);
				foreach (DamageResult.SingleDamageResult data in multipleRocketDmg.listDamage)
				{
					// Units that took cover take half damage, rounded up. KaerBomb and skills 303,
					// 312, 313 and 315 use the same rule, but normal multiple rockets and skill
					// 314 do not.
					int dmg2 = data.enemy.taskControl.isUnitTurnDownAvoidAttackByCannon ? Mathf.CeilToInt(data.damage * 0.5f) : data.damage;
					data.enemy.fightControl.OnBeAttackedByEnemy(battleArmyControl, dmg2);
				}	
			},
			(pos)=>{
				
				// This runs near the end of the flight, before impact, so targets can take cover
				// before the damage at impact checks isUnitTurnDownAvoidAttackByCannon.
				DamageResult parabolaCannonDamage = CalculateEnemyAttackedByParabolaCannon(pos);
				foreach (DamageResult.SingleDamageResult data in parabolaCannonDamage.listDamage)
				{
					data.enemy.taskControl.IsShouldTurnDownAvoidAttackByCannon(battleArmyControl);
				}
				
			}
			);
			break;
		}
		case ArmyData.EWeaponTrackType.MultipleRocket:
		{
			toPosition = enemy.transform.position;
			// The volley runs as a coroutine on this component, so deactivating or destroying its
			// GameObject stops the remaining launches.
			StartCoroutine(StartFireMultipleRocket(toPosition, enemy));
			break;
		}
		case ArmyData.EWeaponTrackType.LinearCannon:
		{
			// Hit, armour face and damage are rolled once, before any shell flies.
			DamageResultLinearCannon result = CalculateDamageLinearGun(false, null);
			if (result == null)
			{
				return ;
			}
			
			// Where the shell lands depends on the hit roll and the armour face: type 2 targets
			// show a front or side armour point, other targets a generic point, and misses go to a
			// separate miss point.
			toPosition = Vector3.zero;
			
			if (result.isHitted)
			{
				if ((int)result.enemy.armyData.unitData.type == 2)
				{
					if (result.isHitFrontArmour)
					{					
						toPosition = result.enemy.unitPointControl.PointFrontArmourPosition;
					}
					else
					{
						toPosition = result.enemy.unitPointControl.PointSideArmourPosition;
					}
				}
				else
				{
					toPosition = result.enemy.unitPointControl.PointBeHittedPosition;
				}
			}
			else
			{
				toPosition = result.enemy.unitPointControl.PointMissBeHittedPosition;	
			}
			
			// Every fire point launches toward the same impact point.
			List<UnitPointControl.PointFire> listPoints = battleArmyControl.unitPointControl.PointFirePositions;
			
			foreach (UnitPointControl.PointFire pointFire in listPoints)
			{			
				fromPosition = pointFire.position;
				
				LoadReleaseEffect(null, fromPosition, toPosition);

				SoundManager.Instance.StartPlaySound(effectItem.castSound, true, 0);

				// One damage result is shared by all fire points, so every barrel applies the same
				// rolled damage again when its shell arrives.
				LoadFlyEffect(result, fromPosition, toPosition, (tempData, lastFromPosition, lastToPosition)=>{

					DamageResultLinearCannon resultLinearCannon = tempData as DamageResultLinearCannon;
					
					if (resultLinearCannon.isHitted)
					{
						// Delivered through the enemy's OnBeAttackedByEnemy, which drops the hit
						// if the enemy died while the shell was in flight.
						resultLinearCannon.enemy.fightControl.OnBeAttackedByEnemy(battleArmyControl, resultLinearCannon.damage);
						
						// Units of type 1 deal the damage but play no hit effect or hit sound.
						if ((int)battleArmyControl.armyData.unitData.type != 1)
						{
							LoadHitEffect(fromPosition, toPosition, resultLinearCannon.enemy);
							SoundManager.Instance.StartPlaySound(effectItem.hitSound, true, 0);
						}
					}
				}, null);
			}
			break;
		}
		case ArmyData.EWeaponTrackType.FireTank:
		{
			UnitPointControl.PointFire pointFire = battleArmyControl.unitPointControl.PointFirePosition;
			
			fromPosition = pointFire.position;
			
			toPosition = enemy.transform.position;
			
			// Fire tank and machine gun keep a single looping release effect and sound, and reuse
			// it while it exists. ChangeFireEffectState clears them so the next shot creates them
			// again.
			if (fireCannonRelease == null)
			{
				fireCannonRelease = LoadReleaseEffect(pointFire.point, fromPosition, toPosition);
				
				if (soundRelease != null)
				{
					soundRelease.Destroy();
				}
				
				// Any previous looping sound is destroyed first, so each unit has at most one of
				// these sounds playing.
				soundRelease = SoundManager.Instance.StartPlaySound(effectItem.castSound, true, 0, true, battleArmyControl.name);
			}
			
			// A damage coroutine starts on every call, even when the looping release effect is
			// being reused.
			StartCoroutine(DoDamageSprayFireCannon(fromPosition, toPosition, enemy));
			
			break;
		}
		case ArmyData.EWeaponTrackType.MachineGun:
		{
			UnitPointControl.PointFire pointFire = battleArmyControl.unitPointControl.PointFirePosition;
			
			fromPosition = pointFire.position;
			
			toPosition = enemy.transform.position;
			
			if (machineGunRelease == null)
			{
				machineGunRelease = LoadReleaseEffect(pointFire.point, fromPosition, toPosition);
				
				if (soundRelease != null)
				{
					soundRelease.Destroy();
				}
				
				// Low-performance machines get no machine-gun loop sound.
				if (!GameSettingManager.Instance.IsLowRuntimePerformanceMachine)
				{
					soundRelease = SoundManager.Instance.StartPlaySound(effectItem.castSound, true, 0, true, battleArmyControl.name);
				}
			}
			else if (battleArmyControl.armyData.isBlockHouse)
			{
				machineGunRelease.DoAjustReleaseEffectDirection(pointFire.point, toPosition);
			}
			
			// The hit effect is created only when none is cached, and it is then kept until
			// ChangeFireEffectState clears it.
			if (machineGunHit == null)
			{
				machineGunHit = LoadHitEffect(fromPosition, toPosition, enemy);
			}
			
			// Damage follows 0.2 s later as a single cone pass along the fire-time aim.
			StartCoroutine(DoDamageMachineGun(fromPosition, toPosition));
			break;
		}
		// In this branch, v2Bomb only plays effects and sounds. Its arrival callback applies no
		// damage.
		case ArmyData.EWeaponTrackType.v2Bomb:
		{
			UnitPointControl.PointFire pointFire = battleArmyControl.unitPointControl.PointFirePosition;
			
			fromPosition = pointFire.position;
			
			LoadReleaseEffect(pointFire.point, fromPosition, toPosition);

			SoundManager.Instance.StartPlaySound(effectItem.castSound, true, 0);

			LoadFlyEffect(null, fromPosition, toPosition, (tempEnemy, lastFromPosition, lastToPosition)=>{

				SoundManager.Instance.StartPlaySound(effectItem.hitSound, true, 0);
			}, null);
			break;
		}
		}
	}
	
	private IEnumerator StartFireMultipleRocket (Vector3 toPosition, BattleArmyControl enemy)
	{
		// The cast sound plays once for the whole volley, not once per rocket.
		SoundManager.Instance.StartPlaySound(effectItem.castSound, true, 0);
		
		// One rocket is launched per fire point, in list order.
		foreach (UnitPointControl.PointFire firePointPosition in battleArmyControl.unitPointControl.PointFirePositions)
		{
			Vector3 fromPosition = firePointPosition.position;
			// Every rocket is scattered along a single diagonal line through the target, up to 7
			// units on both x and z, one random factor per rocket.
			Vector3 newToPosition = toPosition + new Vector3(7f, 0, 7f) * UnityEngine.Random.Range(-1f, 1f);
			
			LoadReleaseEffect(firePointPosition.point, fromPosition, newToPosition);
			
			LoadFlyEffect(enemy, fromPosition, newToPosition,
				(tempData, lastFromPosition, lastToPosition)=>{

					// false keeps rocket hit effects out of the target's capped hit-effect list.
					LoadHitEffect(lastFromPosition, lastToPosition, tempData as BattleArmyControl, false);
					
					SoundManager.Instance.StartPlaySound(effectItem.hitSound, true, 0);
					
					// Each rocket deals full area damage around its own landing point, so an enemy
					// near several landing points can be hit several times in one volley.
					DamageResult multipleRocketDamage = CalculateDamageMultipleRocket(lastToPosition, false);
					foreach (DamageResult.SingleDamageResult data in multipleRocketDamage.listDamage)
					{						                                                         
						data.enemy.fightControl.OnBeAttackedByEnemy(battleArmyControl, data.damage);
					}
				},
				(pos)=>
				{
					DamageResult parabolaCannonDamage = CalculateEnemyAttackedByParabolaCannon(pos);
					foreach (DamageResult.SingleDamageResult data in parabolaCannonDamage.listDamage)
					{
						data.enemy.taskControl.IsShouldTurnDownAvoidAttackByCannon(battleArmyControl);
					}
				}
			);
			
			// Launches are spaced 0.2 s apart. The target point is fixed when the coroutine
			// starts, so later rockets do not follow a moving target.
			yield return new WaitForSeconds(0.2f);
		}
	}
	
	private IEnumerator DoDamageSprayFireCannon (Vector3 fromPosition, Vector3 toPosition, BattleArmyControl enemy)
	{
		// Fire damage lands 1.5 s after the start, using the positions taken when firing began.
		yield return new WaitForSeconds(1.5f);	
		
		// The hit effect is created only when none is cached. enemy is used only for this effect,
		// while damage comes from the cone, so any enemy inside it can be hit.
		if (fireCannonHit == null)
		{
			fireCannonHit = LoadHitEffect(fromPosition, toPosition, enemy, true);
		}
		
		DamageResult damageResultSprayFireCannon = CalculateDamageSprayFireCannon(fromPosition, toPosition, false);
		foreach (DamageResult.SingleDamageResult data in damageResultSprayFireCannon.listDamage)
		{
			data.enemy.fightControl.OnBeAttackedByEnemy(battleArmyControl, data.damage);
		}
	}

	/// <summary>
	/// Waits 0.2 s, then applies one cone pass with the machine-gun default half-angle of 60
	/// degrees and no star-3 modifiers.
	/// </summary>
	public IEnumerator DoDamageMachineGun(Vector3 fromPosition, Vector3 toPosition)
	{
		yield return new WaitForSeconds(0.2f);
		
		DamageResult damageResultMachineGun = CalculateDamageMachineGun(fromPosition, toPosition, false);
		foreach (DamageResult.SingleDamageResult data in damageResultMachineGun.listDamage)
		{
			data.enemy.fightControl.OnBeAttackedByEnemy(battleArmyControl, data.damage);
		}
	}
	
	/// <summary>
	/// Dispatches on skillType3. Skills 303, 312, 314 and 315 run as coroutines that fire several
	/// shells over time, and the others fire at once. Any other value does nothing here; 304 has
	/// its own public method, FireSkill304FlareBombFlyEffect.
	/// </summary>
	public void StartSkillFire(DicUnactiveskill dicUnactiveskill)
	{
		int skillType = dicUnactiveskill.skillType3;
		
		Debug.Log(new object[] { "skillType: " + skillType});
		
		switch (dicUnactiveskill.skillType3)
		{
		case 302:
		{
			StartSkillFire302(dicUnactiveskill);
			break;
		}
		case 303:
		{
			StartCoroutine(StartSkillFire303(dicUnactiveskill));
			break;
		}
		case 305:
		{
			StartSkillFire305(dicUnactiveskill);
			break;
		}
		case 310:
		{
			StartSkillFire310(dicUnactiveskill);
			break;
		}
		case 311:
		{
			StartSkillFire311(dicUnactiveskill);
			break;
		}
		case 312:
		{
			StartCoroutine(StartSkillFire312(dicUnactiveskill));
			break;
		}
		case 313:
		{
			StartSkillFire313(dicUnactiveskill);
			break;
		}
		case 314:
		{
			StartCoroutine(StartSkillFire314(dicUnactiveskill));
			break;
		}
		case 315:
		{
			StartCoroutine(StartSkillFire315(dicUnactiveskill));
			break;
		}
		default:
			break;
		}
	}
	
	private void StartSkillFire302(DicUnactiveskill dicUnactiveskill)
	{
		UnitPointControl.PointFire pointFire = null;
		
		Vector3 fromPosition = Vector3.zero;
		Vector3 toPosition = Vector3.zero;
		
		// The current attack target must be set. Its position at cast time becomes the aim point.
		BattleArmyControl enemy = battleArmyControl.taskControl.attackTarget;
		
		pointFire = battleArmyControl.unitPointControl.PointFirePosition;
		
		fromPosition = pointFire.position;
		
		toPosition = enemy.transform.position;
		
		// The skill's spray angle grows with the skill level: baseEffect3 + level * increase3. For
		// example 25 + 3 * 5 = 40 gives the second particle, P_Skill_fireA2.
		float angle = dicUnactiveskill.baseEffect3 + battleArmyControl.armyData.unitData.SkillLevelForBattleCompute(dicUnactiveskill.skillType3) * dicUnactiveskill.increase3;
		
		LoadReleaseSkillEffect302(pointFire.point, fromPosition, toPosition, angle);
		
		// The same angle becomes the cone half-angle for damage, so a wider particle goes with a
		// wider hit cone. Damage lands 1.5 s later.
		StartCoroutine(DoDamageSprayFireCannonBySkill(fromPosition, toPosition, enemy, dicUnactiveskill, angle));
	}
	
	private IEnumerator StartSkillFire303(DicUnactiveskill dicUnactiveskill)
	{
		UnitPointControl.PointFire pointFire = null;
		
		Vector3 fromPosition = Vector3.zero;
		Vector3 toPosition = Vector3.zero;
		
		BattleArmyControl enemy = battleArmyControl.taskControl.attackTarget;
		
		pointFire = battleArmyControl.unitPointControl.PointFirePosition;
		
		fromPosition = pointFire.position;
		
		toPosition = enemy.transform.position;
		
		Vector3 dir = (toPosition - fromPosition).normalized;
		float distance = Vector3.Distance(fromPosition, toPosition);
		
		// Three shells land along the firing line at distance - 5, distance and distance + 5, 0.1
		// s apart.
		for (int i = -1; i < 2; ++i)
		{
			float span = 5.0f;
			// For i = -1, 0, 1 and a target 20 units away, the shells land 15, 20 and 25 units out
			// along dir.
			toPosition = fromPosition + dir * (distance + i * span);

			string model = "Prefab/Particle/ParticlePrefab/" + "P_PaiJiA";
			
			FireEffect fireEffect = FireEffect.FactoryCreator(model);
			fireEffect.isNeedDestroyImmediatly = true;
			
			LoadReleaseEffectWithEffect(fireEffect, pointFire.point, fromPosition, toPosition);

			SoundManager.Instance.StartPlaySound(effectItem.castSound, true, 0);

			string flyModel = "Prefab/Particle/ParticlePrefab/" + "P_Skill_PaiJiPaoB";
			
			FireEffect flyEffect = FireEffect.FactoryCreator(flyModel);
			flyEffect.isNeedDestroyImmediatly = true;
			
			LoadFlyEffectWithEffect(flyEffect, enemy, fromPosition, toPosition, (tempEnemy, lastFromPosition, lastToPosition)=>{
				
				string hitModel = "Prefab/Particle/ParticlePrefab/" + "P_Skill_PaiJiPaoC";
				
				FireEffect hitEffect = FireEffect.FactoryCreator(hitModel);
				hitEffect.isNeedDestroyImmediatly = true;
				
				LoadHitEffectWithEffect(hitEffect, lastFromPosition, lastToPosition, tempEnemy as BattleArmyControl, false);
				SoundManager.Instance.StartPlaySound(effectItem.hitSound, true, 0);
				
				// true turns on the star-3 critical, attack, ignore-defense and skill-damage
				// modifiers.
				DamageResult multipleRocketDmg = CalculateDamageParabolaCannon(lastToPosition, true);
				foreach (DamageResult.SingleDamageResult data in multipleRocketDmg.listDamage)
				{
					int dmg2 = data.enemy.taskControl.isUnitTurnDownAvoidAttackByCannon ? Mathf.CeilToInt(data.damage * 0.5f) : data.damage;
					data.enemy.fightControl.OnBeAttackedByEnemy(battleArmyControl, dmg2);
				}	
			},
			(pos)=>{
				
				DamageResult parabolaCannonDamage = CalculateEnemyAttackedByParabolaCannon(pos);
				foreach (DamageResult.SingleDamageResult data in parabolaCannonDamage.listDamage)
				{
					data.enemy.taskControl.IsShouldTurnDownAvoidAttackByCannon(battleArmyControl);
				}
				
			}
			);
			
			yield return new WaitForSeconds(0.1f);
			
		}
		
	}
	
	private void StartSkillFire305(DicUnactiveskill dicUnactiveskill)
	{
		UnitPointControl.PointFire pointFire = null;
		
		Vector3 fromPosition = Vector3.zero;
		Vector3 toPosition = Vector3.zero;
		
		BattleArmyControl enemy = battleArmyControl.taskControl.attackTarget;
		
		pointFire = battleArmyControl.unitPointControl.PointFirePosition;
		
		fromPosition = pointFire.position;
		
		toPosition = enemy.transform.position;
		
		string model = "Prefab/Particle/ParticlePrefab/P_BZKA";
		
		
		FireEffect fireEffect = FireEffect.FactoryCreator(model);
		fireEffect.isNeedDestroyImmediatly = true;
		
		LoadReleaseEffectWithEffect(fireEffect, null, fromPosition, toPosition);

		SoundManager.Instance.StartPlaySound(effectItem.castSound, true, 0);

		string flyModel = "Prefab/Particle/ParticlePrefab/" + "p_skill_chuanjiadanB";

		FireEffect flyEffect = FireEffect.FactoryCreator(flyModel);
		flyEffect.isNeedDestroyImmediatly = true;
		
		// The enemy is carried as data, so the arrival callback checks the same target that was
		// aimed at.
		LoadFlyEffectWithEffect(flyEffect, enemy, fromPosition, toPosition, (tempEnemy, lastFromPosition, lastToPosition)=>{
			
			string hitModel = "Prefab/Particle/ParticlePrefab/" + "p_skill_chuanjiadanC";
			
			FireEffect hitEffect = FireEffect.FactoryCreator(hitModel);
			hitEffect.isNeedDestroyImmediatly = true;
			
			LoadHitEffectWithEffect(hitEffect, lastFromPosition, lastToPosition, tempEnemy as BattleArmyControl, false);

			SoundManager.Instance.StartPlaySound(effectItem.hitSound, true, 0);

			// Hit and damage are rolled at impact with star-3 modifiers, not at launch as in skill
			// 310. Null means the enemy died while the shell was in flight.
			DamageResultLinearCannon linearCannonDamage = CalculateDamageLinearGun(true, tempEnemy as BattleArmyControl);
			if (linearCannonDamage != null)
			{
				if (linearCannonDamage.isHitted)
				{
					linearCannonDamage.enemy.fightControl.OnBeAttackedByEnemy(battleArmyControl, linearCannonDamage.damage);
				}
			}
		},
		null
		);
	}
	
	private void StartSkillFire310(DicUnactiveskill dicUnactiveskill)
	{
		Vector3 fromPosition = Vector3.zero;
		Vector3 toPosition = Vector3.zero;
		
		BattleArmyControl enemy = battleArmyControl.taskControl.attackTarget;
		
		
		// Rolled at launch with star-3 modifiers, aiming at the attack target. The impact point is
		// then chosen the same way as in normal LinearCannon fire.
		DamageResultLinearCannon result = CalculateDamageLinearGun(true);
		
		if (result == null)
		{
			return ;
		}
		
		toPosition = Vector3.zero;
		
		if (result.isHitted)
		{
			if ((int)result.enemy.armyData.unitData.type == 2)
			{
				if (result.isHitFrontArmour)
				{					
					toPosition = result.enemy.unitPointControl.PointFrontArmourPosition;
				}
				else
				{
					toPosition = result.enemy.unitPointControl.PointSideArmourPosition;
				}
			}
			else
			{
				toPosition = result.enemy.unitPointControl.PointBeHittedPosition;
			}
		}
		else
		{
			toPosition = result.enemy.unitPointControl.PointMissBeHittedPosition;	
		}
		
		// Only the unit's main fire point launches this skill, even for units with several
		// barrels.
		fromPosition = battleArmyControl.unitPointControl.PointFirePosition.position;	
		
		string model = "Prefab/Particle/ParticlePrefab/" + "P_Skill_TuJiPaoA";
		
		FireEffect fireEffect = FireEffect.FactoryCreator(model);
		fireEffect.isNeedDestroyImmediatly = true;
		
		LoadReleaseEffectWithEffect(fireEffect, null, fromPosition, toPosition);

		SoundManager.Instance.StartPlaySound(effectItem.castSound, true, 0);

		string flyModel = "Prefab/Particle/ParticlePrefab/" + "P_Skill_TuJiPaoB";
		
		FireEffect flyEffect = FireEffect.FactoryCreator(flyModel);
		flyEffect.isNeedDestroyImmediatly = true;
		
		LoadFlyEffectWithEffect(flyEffect, result, fromPosition, toPosition, (tempData, lastFromPosition, lastToPosition)=>{
			
			DamageResultLinearCannon resultLinearCannon = tempData as DamageResultLinearCannon;
			if (resultLinearCannon.isHitted)
			{
				// Damage is applied before the stun area is created, so the stun starts from the
				// impact point after the hit.
				resultLinearCannon.enemy.fightControl.OnBeAttackedByEnemy(battleArmyControl, resultLinearCannon.damage);

				UnitBufferControl ufc = battleArmyControl.bufferControl;
				float afterTime = 0.0f;
				// A stun area opens at the impact point only when the shot hits and the skill
				// allows it; afterTime comes from the buffer.
				if (ufc.IsThisSkillMakeEnemyStatic(ref afterTime))
				{
					TacticsStunGrenades stunGrenade = TacticsStunGrenades.FactoryCreator();
					stunGrenade.Initialize(lastToPosition, battleArmyControl.armyData.isDefender, afterTime);
				}
			}
		}, 
		null
		);
	}
	
	/// <summary>
	/// Fires toward the target's horizontal direction, but at a point exactly attackRange away from
	/// the fire point instead of at the target itself. With attackRange 20 and a target 12 units
	/// away, the end point lies 20 units out, past the target.
	/// </summary>
	private void StartSkillFire311(DicUnactiveskill dicUnactiveskill)
	{
		Vector3 fromPosition = battleArmyControl.unitPointControl.PointFirePosition.position;
		
		BattleArmyControl enemy = battleArmyControl.taskControl.attackTarget;
		
		Vector3 toPosition = enemy.transform.position;
		
		Vector3 dir = (toPosition - fromPosition);
		// Flattening dir keeps the end point at the fire point's height.
		dir.y = 0;
		
		dir.Normalize();
		
		toPosition = fromPosition + dir * (float)battleArmyControl.armyData.unitData.attackRange;
		
		string model = "Prefab/Particle/ParticlePrefab/" + "P_JiaNongPaoA";
		
		FireEffect fireEffect = FireEffect.FactoryCreator(model);
		fireEffect.isNeedDestroyImmediatly = true;
		
		LoadReleaseEffectWithEffect(fireEffect, null, fromPosition, toPosition);

		SoundManager.Instance.StartPlaySound(effectItem.castSound, true, 0);

		LoadFlyEffect311(fromPosition, toPosition);
	}
	
	private IEnumerator StartSkillFire312(DicUnactiveskill dicUnactiveskill)
	{
		UnitPointControl.PointFire pointFire = null;
		
		Vector3 fromPosition = Vector3.zero;
		Vector3 toPosition = Vector3.zero;
		
		BattleArmyControl enemy = battleArmyControl.taskControl.attackTarget;
		
		pointFire = battleArmyControl.unitPointControl.PointFirePosition;
		
		fromPosition = pointFire.position;
		
		toPosition = enemy.transform.position;
		
		Vector3 dir = (toPosition - fromPosition);
		
		// This is the horizontal perpendicular to the firing direction; dir.z of 0 divides by zero
		// and gives an unusable vector.
		Vector3 verticalVector = new Vector3(1, 0, -dir.x / dir.z).normalized;
		
		float distance = Vector3.Distance(fromPosition, toPosition);
		
		int start = -1;
		int max = 2 ;
		
		// i runs -1, 0, 1, so with span 4 the three shells land 4 units to one side of the target,
		// on it, and 4 units to the other side, across the firing line.
		for (int i = start; i < max; ++i)
		{
			float span = 4.0f;
			Vector3 newToPosition = toPosition + verticalVector * (i * span);
			
			string model = "Prefab/Particle/ParticlePrefab/" + "P_LiuDanA";
			
			FireEffect fireEffect = FireEffect.FactoryCreator(model);
			fireEffect.isNeedDestroyImmediatly = true;
			
			LoadReleaseEffectWithEffect(fireEffect, pointFire.point, fromPosition, newToPosition);

			SoundManager.Instance.StartPlaySound(effectItem.castSound, true, 0);

			string flyModel = "Prefab/Particle/ParticlePrefab/" + "p_skill_zixingpaoB";
			
			FireEffect flyEffect = FireEffect.FactoryCreator(flyModel);
			flyEffect.isNeedDestroyImmediatly = true;
			
			LoadFlyEffectWithEffect(flyEffect, enemy, fromPosition, newToPosition, (tempEnemy, lastFromPosition, lastToPosition)=>{
				
				string hitModel = "Prefab/Particle/ParticlePrefab/" + "p_skill_zixingpaoC";
				
				FireEffect hitEffect = FireEffect.FactoryCreator(hitModel);
				hitEffect.isNeedDestroyImmediatly = true;
				
				LoadHitEffectWithEffect(hitEffect, lastFromPosition, lastToPosition, tempEnemy as BattleArmyControl, false);

				SoundManager.Instance.StartPlaySound(effectItem.hitSound, true, 0);

				// Each shell uses star-3 area damage around its own landing point, with the
				// cover-halving rule.
				DamageResult multipleRocketDmg = CalculateDamageParabolaCannon(lastToPosition, true);
				foreach (DamageResult.SingleDamageResult data in multipleRocketDmg.listDamage)
				{
					int dmg2 = data.enemy.taskControl.isUnitTurnDownAvoidAttackByCannon ? Mathf.CeilToInt(data.damage * 0.5f) : data.damage;
					data.enemy.fightControl.OnBeAttackedByEnemy(battleArmyControl, dmg2);
				}	
			},
			(pos)=>{
				
				DamageResult parabolaCannonDamage = CalculateEnemyAttackedByParabolaCannon(pos);
				foreach (DamageResult.SingleDamageResult data in parabolaCannonDamage.listDamage)
				{
					data.enemy.taskControl.IsShouldTurnDownAvoidAttackByCannon(battleArmyControl);
				}
				
			}
			);
			
			yield return new WaitForSeconds(0.1f);
		}
	}
	
	/// <summary>
	/// Fires one skill shell at the target, with star-3 area damage and the cover-halving rule on
	/// impact.
	/// </summary>
	private void StartSkillFire313(DicUnactiveskill dicUnactiveskill)
	{
		BattleArmyControl enemy = battleArmyControl.taskControl.attackTarget;
		
		UnitPointControl.PointFire pointFire = battleArmyControl.unitPointControl.PointFirePosition;
		
		Vector3 fromPosition = pointFire.position;
		
		Vector3 toPosition = enemy.transform.position;
		
		string model = "Prefab/Particle/ParticlePrefab/" + "P_LiuDanA";
		
		FireEffect fireEffect = FireEffect.FactoryCreator(model);
		fireEffect.isNeedDestroyImmediatly = true;
		
		LoadReleaseEffectWithEffect(fireEffect, null, fromPosition, toPosition);

		SoundManager.Instance.StartPlaySound(effectItem.castSound, true, 0);

		string flyModel = "Prefab/Particle/ParticlePrefab/" + "p_skill_qianyingpaoB";
		
		FireEffect flyEffect = FireEffect.FactoryCreator(flyModel);
		flyEffect.isNeedDestroyImmediatly = true;
		
		LoadFlyEffectWithEffect(flyEffect, enemy, fromPosition, toPosition, (tempEnemy, lastFromPosition, lastToPosition)=>{
			
			string hitModel = "Prefab/Particle/ParticlePrefab/" + "p_skill_qianyingpaoC";
			
			FireEffect hitEffect = FireEffect.FactoryCreator(hitModel);
			hitEffect.isNeedDestroyImmediatly = true;
			
			LoadHitEffectWithEffect(hitEffect, lastFromPosition, lastToPosition, tempEnemy as BattleArmyControl, false);

			SoundManager.Instance.StartPlaySound(effectItem.hitSound, true, 0);

			// Damage is worked out at the target position captured at launch, not at
			// lastToPosition.
			DamageResult multipleRocketDmg = CalculateDamageParabolaCannon(toPosition, true);
			foreach (DamageResult.SingleDamageResult data in multipleRocketDmg.listDamage)
			{
				int dmg2 = data.enemy.taskControl.isUnitTurnDownAvoidAttackByCannon ? Mathf.CeilToInt(data.damage * 0.5f) : data.damage;
				data.enemy.fightControl.OnBeAttackedByEnemy(battleArmyControl, dmg2);
			}	
		},
		(pos)=>{
			
			DamageResult parabolaCannonDamage = CalculateEnemyAttackedByParabolaCannon(pos);
			foreach (DamageResult.SingleDamageResult data in parabolaCannonDamage.listDamage)
			{
				data.enemy.taskControl.IsShouldTurnDownAvoidAttackByCannon(battleArmyControl);
			}
			
		}
		);	
	}
	
	private IEnumerator StartSkillFire314(DicUnactiveskill dicUnactiveskill)
	{
		BattleArmyControl enemy = battleArmyControl.taskControl.attackTarget;		
		Vector3 toPosition = enemy.transform.position;

		// The cast sound plays once for the whole five-shell burst.
		SoundManager.Instance.StartPlaySound(effectItem.castSound, true, 0);

		List<UnitPointControl.PointFire> listPointFire = battleArmyControl.unitPointControl.PointFirePositions;
		
		for (int i = 0; i < 5; ++i)
		{
			float radius = 6f;
			// The five shells land on a ring of radius 6 around the target, 72 degrees apart, each
			// from a randomly chosen fire point.
			int degree = i * 72;
			
			// For i = 1 the degree is 72, which gives x = 6 cos 72° ≈ 1.85 and z = 6 sin 72° ≈
			// 5.71.
			float x = radius * Mathf.Cos(degree * Mathf.PI / 180.0f);
			float z = radius * Mathf.Sin(degree * Mathf.PI / 180.0f);
			
			// The int overload of Random.Range excludes the upper bound, so every fire point can
			// be picked and the index stays in range. An empty list would throw here.
			UnitPointControl.PointFire pointFire = listPointFire[UnityEngine.Random.Range(0, listPointFire.Count)];
			Vector3 fromPosition = pointFire.position;
			Vector3 newToPosition = toPosition + new Vector3(x, 0, z);
			
			string model = "Prefab/Particle/ParticlePrefab/" + "P_HuoJianA";
			
			FireEffect fireEffect = FireEffect.FactoryCreator(model);
			fireEffect.isNeedDestroyImmediatly = true;
			
			LoadReleaseEffectWithEffect(fireEffect, pointFire.point, fromPosition, newToPosition);
			
			string flyModel = "Prefab/Particle/ParticlePrefab/" + "p_skill_huojianpaoB";
			
			FireEffect flyEffect = FireEffect.FactoryCreator(flyModel);
			flyEffect.isNeedDestroyImmediatly = true;
			LoadFlyEffectWithEffect(flyEffect, enemy, fromPosition, newToPosition, (tempData, lastFromPosition, lastToPosition)=>{
				
				string hitModel = "Prefab/Particle/ParticlePrefab/" + "p_skill_huojianpaoC";
				
				FireEffect hitEffect = FireEffect.FactoryCreator(hitModel);
				hitEffect.isNeedDestroyImmediatly = true;
				
				LoadHitEffectWithEffect(hitEffect, lastFromPosition, lastToPosition, tempData as BattleArmyControl, false);
				
				SoundManager.Instance.StartPlaySound(effectItem.hitSound, true, 0);

				// Unlike the other skill shells, rocket damage here skips the cover-halving rule.
				DamageResult damageResultRocket = CalculateDamageMultipleRocket(lastToPosition, true);
				foreach (DamageResult.SingleDamageResult data in damageResultRocket.listDamage)
				{					                                                         
					data.enemy.fightControl.OnBeAttackedByEnemy(battleArmyControl, data.damage);
					
					UnitBufferControl ufc = battleArmyControl.bufferControl;
					float rate = 0;
					float afterTime = 0;
					// A skill with deceleration slows every enemy each shell damages, so an enemy
					// caught by several shells gets the buffer once per shell.
					if (ufc.IsSkillHasSpeedDeceleration(ref rate, ref afterTime))
					{
						UnitBufferControl enemyBuffer = data.enemy.bufferControl;
						
						enemyBuffer.RegisterSpeedDecelerateBuffer(rate, afterTime);
					}
				}
			},
			(pos)=>{
				
				DamageResult parabolaCannonDamage = CalculateEnemyAttackedByParabolaCannon(pos);
				foreach (DamageResult.SingleDamageResult data in parabolaCannonDamage.listDamage)
				{
					data.enemy.taskControl.IsShouldTurnDownAvoidAttackByCannon(battleArmyControl);
				}
				
			}
			);
			
			yield return new WaitForSeconds(0.15f);
		}
	}
	
	/// <summary>
	/// duration is passed to the flare's Initialize. The shell starts from the unit's transform,
	/// not from a fire point. With attackRange 20 the flare lands 30 units straight ahead.
	/// </summary>
	public void FireSkill304FlareBombFlyEffect(float duration)
	{
		Vector3 fromPosition = battleArmyControl.transform.position;
		float fireRange = (float)battleArmyControl.armyData.unitData.attackRange;
		// The flare flies 1.5 times the attack range straight ahead of the unit, and the flare
		// object is created only when it lands.
		Vector3 toPosition = battleArmyControl.transform.forward * fireRange * 1.5f + fromPosition;

		LoadFlyEffectWithFlareBomb(fromPosition, toPosition,
		                           ()=>{
			
			TacticsFlare tacticsFlare = TacticsFlare.FactoryCreator(TacticsFlare.EType.PoweredBySniperGunSkill);
			tacticsFlare.Initialize(toPosition, duration);
			
		} );
	}
	
	/// <summary>
	/// Unlike the normal spray, this always creates a new hit effect, registers it on the target
	/// and does not cache it. Damage uses star-3 modifiers and the skill's cone angle.
	/// </summary>
	private IEnumerator DoDamageSprayFireCannonBySkill (Vector3 fromPosition, Vector3 toPosition, BattleArmyControl enemy, DicUnactiveskill dicUnactiveskill, float indegree)
	{
		yield return new WaitForSeconds(1.5f);	
		
		LoadHitEffect(fromPosition, toPosition, enemy);
		
		DamageResult damageResultSprayFireCannon = CalculateDamageSprayFireCannon(fromPosition, toPosition, true, indegree);
		foreach (DamageResult.SingleDamageResult data in damageResultSprayFireCannon.listDamage)
		{
			data.enemy.fightControl.OnBeAttackedByEnemy(battleArmyControl, data.damage);
		}
	}
	
	private IEnumerator StartSkillFire315(DicUnactiveskill dic)
	{
		BattleArmyControl enemy = battleArmyControl.taskControl.attackTarget;		
		Vector3 toPosition = enemy.transform.position;

		// The cast sound plays once for the whole burst.
		SoundManager.Instance.StartPlaySound(effectItem.castSound, true, 0);
		
		List<UnitPointControl.PointFire> listPointFire = battleArmyControl.unitPointControl.PointFirePositions;
		
		for (int i = 0; i < 6; ++i)
		{
			float radius = 6f;
			// Six shells with a 72-degree step means the sixth lands at 360 degrees, on the same
			// point as the first.
			int degree = i * 72;
			
			float x = radius * Mathf.Cos(degree * Mathf.PI / 180.0f);
			float z = radius * Mathf.Sin(degree * Mathf.PI / 180.0f);
			
			UnitPointControl.PointFire pointFire = listPointFire[UnityEngine.Random.Range(0, listPointFire.Count)];
			Vector3 fromPosition = pointFire.position;
			Vector3 newToPosition = toPosition + new Vector3(x, 0, z);
			
			string model = "Prefab/Particle/ParticlePrefab/" + "P_Skill_zhishengji_A_A";
			
			FireEffect fireEffect = FireEffect.FactoryCreator(model);
			fireEffect.isNeedDestroyImmediatly = true;
			
			LoadReleaseEffectWithEffect(fireEffect, pointFire.point, fromPosition, newToPosition);
			
			string flyModel = "Prefab/Particle/ParticlePrefab/" + "P_Skill_zhishengji_A_B";
			
			FireEffect flyEffect = FireEffect.FactoryCreator(flyModel);
			flyEffect.isNeedDestroyImmediatly = true;
			// Speed and track come from LoadFlyEffectWithEffect315, not from effectItem or the
			// unit's cannonType.
			LoadFlyEffectWithEffect315(flyEffect, enemy, fromPosition, newToPosition, (tempData, lastFromPosition, lastToPosition)=>{
				
				string hitModel = "Prefab/Particle/ParticlePrefab/" + "P_Skill_zhishengji_A_C";
				
				FireEffect hitEffect = FireEffect.FactoryCreator(hitModel);
				hitEffect.isNeedDestroyImmediatly = true;
				
				LoadHitEffectWithEffect(hitEffect, lastFromPosition, lastToPosition, tempData as BattleArmyControl, false);
				
				SoundManager.Instance.StartPlaySound(effectItem.hitSound, true, 0);
				
				// Each shell uses the parabola formula with star-3 modifiers and the cover-halving
				// rule, centred on its own landing point.
				DamageResult damageResultRocket = CalculateDamageParabolaCannon(lastToPosition, true);
				foreach (DamageResult.SingleDamageResult data in damageResultRocket.listDamage)
				{
					int dmg2 = data.enemy.taskControl.isUnitTurnDownAvoidAttackByCannon ? Mathf.CeilToInt(data.damage * 0.5f) : data.damage;
					data.enemy.fightControl.OnBeAttackedByEnemy(battleArmyControl, dmg2);
					
				}
			},
			(pos)=>{
				
				DamageResult parabolaCannonDamage = CalculateEnemyAttackedByParabolaCannon(pos);
				foreach (DamageResult.SingleDamageResult data in parabolaCannonDamage.listDamage)
				{
					data.enemy.taskControl.IsShouldTurnDownAvoidAttackByCannon(battleArmyControl);
				}
				
			}
			);

			yield return new WaitForSeconds(0.15f);
		}
	}
}
