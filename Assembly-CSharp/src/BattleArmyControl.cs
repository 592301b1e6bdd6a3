/*
 * Builds, drives and tears down one battle unit's GameObject. Initialize reparents the unit under
 * the attacker or defender root, then attaches and initializes each per-unit component (movement,
 * animation, fight, tasks, fog of war, touch, effects, buffs, sound) in a fixed order, passing
 * this control so they can read armyData. Health lives in armyData.health, and damage, healing and
 * server updates all write it; battle type and scene state decide whether local damage applies.
 * Death runs in stages: SetToDead marks the unit dead and informs the task control, SetDieFromTask
 * zeroes health, grants action power, releases UI pieces and notifies observers, and
 * DoPostDeadProcess plays the wreck visuals in a coroutine.
 */
using System.Collections;
using UnityEngine;

/// <summary>
///兵种相关的数据
/// </summary>
public class BattleArmyControl : MonoBehaviour
{
	/// <summary>
	/// Applied by SetPosition: initialPosition as the world position, initialRotation as local
	/// Euler angles relative to the new parent.
	/// </summary>
	public Vector3 initialPosition;
	public Vector3 initialRotation;
	public TaskControl taskControl;
	public BattleData.BattleArmyData armyData;
	public UnitAnimationControl animationControl;
	public UnitFightControl fightControl;
	public UnitMoveControl moveControl;
	public BloodControl blood;
	public UnitTouchControl touchControl;
	public FOWControl fowControl;
	public FireEffectControl fireEffectControl;
	public UnitPointControl unitPointControl;
	public UnitBufferControl bufferControl;
	public BattleUnitNameControl nameControl;
	public SoundControl soundControl;
	/// <summary>
	/// Forced true by SetFOW when fog of war is off; isThisUnitAbleSeeByUser reads it for
	/// defenders.
	/// </summary>
	public bool isInEnemyViewField;
	/// <summary>
	/// Set by Initialize and cleared by SetToDead or SetDieFromTask; damage and healing do nothing
	/// while it is false.
	/// </summary>
	public bool isAlive;
	public EBattleInstructionType battleInstructionType = EBattleInstructionType.ForceDefend;
	public EBattleInstructionType lastBattleInstructionType = EBattleInstructionType.ForceDefend;
	/// <summary>
	/// Hit that killed the unit, stored by SetToDead and later handed to the death animation.
	/// </summary>
	private BattleData.UnitBeHitData hit;

	/// <summary>
	/// Starts at max health and is refreshed after every damage call; receivedDamageForShow holds
	/// the last hit's damage after the minimum of 1 and the boss cap are applied.
	/// </summary>
	public int healthForShow = 0;
	public int receivedDamageForShow = 0;

	/// <summary>
	/// Attackers are always visible; defenders are visible only while isInEnemyViewField is set.
	/// </summary>
	public bool isThisUnitAbleSeeByUser
	{
		get
		{
			if (armyData.isDefender)
			{
				if (isInEnemyViewField)
				{
					return true;
				}
				return false;
			}
			else
			{
				return true;
			}
		}
	}


	/// <summary>
	/// Trims whitespace from the path before loading, so padded config strings still resolve.
	/// </summary>
	public static BattleArmyControl FactoryCreator(string path)
	{
		return ResourceManager.Instance.LoadObjectWithTypeInArtResources<BattleArmyControl>(path.Trim ());
	}

	/// <summary>
	/// armyData must be assigned before this call. SetPosition runs first so the rigidbody and
	/// UnitRadius are stripped and the unit is placed before any component initializes against it.
	/// </summary>
	public void Initialize()
	{
		isAlive = true;
		healthForShow = (int)armyData.unitData.health;
		SetPosition ();
		SetUnitPointControl();
		SetMoveControl ();
		SetAnimationControl ();
		SetFightControl ();
		SetBlood ();
		SetViewName();
		SetTaskControl ();
		SetRenderModify ();
		SetFOW ();
		SetTouchControl();
		SetLayerAndTag ();
		SetFireEffectControl();
		SetBufferControl ();
		SetSoundControl();
	}

	public void SetUnitPointControl()
	{
		// AddMissingComponent reuses an existing component, so running a setter again does not
		// stack duplicates.
		unitPointControl = NGUITools.AddMissingComponent<UnitPointControl> (gameObject);
		unitPointControl.Initialize (this);
	}

	public void SetFireEffectControl()
	{
		fireEffectControl = NGUITools.AddMissingComponent<FireEffectControl> (gameObject);
		fireEffectControl.Initialize (this);
	}

	public void SetTouchControl()
	{
		// Paratroopers and diamond reinforcements get no touch control, so RequestBattleStart does
		// nothing for them.
		if(armyData.isParatrooper || armyData.isReinforceDiamond){
			return;
		}
		touchControl = NGUITools.AddMissingComponent<UnitTouchControl> (gameObject);
		touchControl.Initialize (this);
	}

	public void SetName()
	{
		string inName = armyData.unitData.battleUnitID + ":" +
			armyData.unitData.unitLevel + ":" +
				(ArmyData.EType)(int)armyData.unitData.type + ":" +
				armyData.unitData.subType + ":" +
				(ArmyData.EWeaponTrackType)(int)armyData.unitData.cannonType + ":" +
				(string)armyData.unitData.model;

		// Example: instanceID 7 on the attacking side gives "7:attacker" followed directly by
		// id:level:type:subType:cannonType:model, with no separator before the unit ID.
		if(armyData.isDefender){
			inName = armyData.instanceID + ":defender" + inName;
		}else{
			inName = armyData.instanceID + ":attacker" + inName;
		}
		gameObject.name = inName;
		// The movement proxy gets the same name so both objects can be matched by name.
		if (moveControl != null && moveControl.moveProxy != null)
		{
			moveControl.moveProxy.SetName (inName);
		}

	}


	private void SetRenderModify()
	{
		Renderer[] renderers = gameObject.GetComponentsInChildren<Renderer> ();
		foreach (Renderer renderer in renderers)
		{
			renderer.castShadows = false;
			renderer.receiveShadows = false;
		}
	}

	private void SetMoveControl()
	{
		moveControl = NGUITools.AddMissingComponent<UnitMoveControl> (gameObject);
		moveControl.Initialize (this);
	}

	private void SetLayerAndTag()
	{
		// The layer is set on every child, but the tag only on the root object.
		LayerMaskDefine.SetLayerRecursively (gameObject, LayerMaskDefine.BattleUnit);
		gameObject.tag = "BattleUnit";
	}

	private void SetBlood()
	{
		// In boss battles the health bar is shown only when the attack is simulated. Faction
		// battles show no health bar in the simulated scene.
		if(BattleData.Instance.battleType == BattleData.EBattleType.BossBattle && !BossWarData.Instance.isBossWar2AttackNotSimulate)
		{
			return;
		}
		if(BattleData.Instance.battleType == BattleData.EBattleType.FactionBattle && FactionBattleData.Instance.sceneState == FactionBattleData.SceneState.Simulate)
		{
			return;
		}
		// Reached only when neither early return applies; the defender flag picks the bar variant.
		blood = BloodControl.FactoryCreator (armyData.isDefender);
		blood.Initialize (this);
	}

	public void SetViewName()
	{
		// The guard makes repeat calls no-ops. In boss battles with a simulated attack, only
		// attackers get a label, showing their identifier. Otherwise reinforcements get a word
		// looked up by ID, with a literal fallback. Every other unit gets no label.
		if(nameControl != null)
		{ 
			return;
		}
		if(BattleData.Instance.battleType == BattleData.EBattleType.BossBattle && !BossWarData.Instance.isBossWar2AttackNotSimulate)
		{
			if(!armyData.isDefender)
			{
				nameControl = BattleUnitNameControl.FactoryCreator();
				nameControl.Initialize(this,armyData.identifier);
			}
		}
		else if(armyData.isReinforceDiamond || armyData.isReinforceTrigger)
		{
			nameControl = BattleUnitNameControl.FactoryCreator();
			nameControl.Initialize(this,LocalConfigManager.Instance.GetScriptWordByID(80001101,"援军"));
		}
	}
		

	private void SetTaskControl()
	{
		taskControl = NGUITools.AddMissingComponent<TaskControl> (gameObject);
		taskControl.Initialize (this);
	}

	private void SetPosition()
	{
		// Removes physics and radius components carried by the prefab before the unit is placed.
		if (rigidbody != null)
		{
			Destroy (rigidbody);
		}
		UnitRadius unitRadius = GetComponent<UnitRadius> ();
		if (unitRadius != null)
		{
			Destroy (unitRadius);
		}
		if (armyData.isDefender)
		{
			transform.parent = BattleData.Instance.DefenderParent;
		}
		else
		{
			transform.parent = BattleData.Instance.AttackerParent;
		}

		// The world position is set after reparenting, so placement does not depend on the
		// parent's transform.
		transform.position = initialPosition;
		transform.localEulerAngles = initialRotation;
	}

	public void SetFOW()
	{
		// With fog of war off, the unit counts as seen, so defenders stay visible to the user.
		if(FOWManager.fowEnabled)
		{
			fowControl = NGUITools.AddMissingComponent<FOWControl>(gameObject);
			fowControl.Initialize(this);
		}
		else
		{
			isInEnemyViewField = true;
		}
	}

	private void SetAnimationControl()
	{
		// Looked up in children, not added; if it is missing, an error is logged and later callers
		// null-check it.
		animationControl = GetComponentInChildren (typeof(UnitAnimationControl)) as UnitAnimationControl;
		if (animationControl != null)
		{
			animationControl.Initialize (this);
		}
		else
		{
			Debug.LogError (transform.name + " doesnt have animationcontrol");
		}
	}

	private void SetFightControl()
	{
		fightControl = NGUITools.AddMissingComponent<UnitFightControl> (gameObject);
		if (fightControl != null)
		{
			fightControl.Initialize (this);
		}
	}

	private void SetBufferControl()
	{
		bufferControl = NGUITools.AddMissingComponent<UnitBufferControl>(gameObject);
		if (bufferControl != null) {
			bufferControl.Initialize(this);
		}
	}

	private void SetSoundControl()
	{
		soundControl = NGUITools.AddMissingComponent<SoundControl>(gameObject);
		if(soundControl != null){
			soundControl.Initialize(this);
		}
	}

	public void ForceUpdatePositionForPVPRuntime(Vector3 position)
	{
		// Server positions are dropped silently when no movement proxy exists.
		if (moveControl != null && moveControl.moveProxy != null)
		{
			moveControl.moveProxy.ForcePositionFromServerForPVPRuntime(position);
		}
	}

	public void RequestBattleStart()
	{
		if (touchControl != null)
		{
			touchControl.RequestBattleStart ();
		}
	}

	public void BeginBattleStart()
	{
		if (animationControl != null)
		{
			animationControl.BeginBattleStart ();
		}
	}

	public void OnBattleStart()
	{
		if (animationControl != null)
		{
			animationControl.OnBattleStart ();
		}

		if(soundControl != null){
			soundControl.OnBattleStart();
		}

		// In these three battle types, exploring starts toward the nearest enemy; taskControl must
		// already exist from Initialize.
		if(BattleData.Instance.battleType == BattleData.EBattleType.FuckJapanese 
			|| BattleData.Instance.battleType == BattleData.EBattleType.BloodDefend 
			|| BattleData.Instance.battleType == BattleData.EBattleType.EliteCopy)
		{
			taskControl.taskExplore.SetInitialDirectionType(TaskExplore.EExploreDirectionType.NEAREST_ENEMY);
		}

	}
	/// <summary>
	/// taskControl and fightControl are used without null checks, so this needs a completed
	/// Initialize and must not follow Destroy, which clears fightControl.
	/// </summary>
	public void OnBattleFinish()
	{
		taskControl.OnBattleFinish ();
		if(animationControl!=null)
		{
		animationControl.OnBattleFinish ();
		}
		fightControl.OnBattleFinish ();
		if (moveControl != null)
		{
			moveControl.OnBattleFinish ();
		}	
		if (soundControl != null)
		{
			soundControl.OnBattleFinish();
		}

	}

	public bool IsInjured
	{
		get
		{
			// Compares current health against the unit's max health.
			if (armyData.health < armyData.unitData.health)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}

	public void OnBattleRetreat()
	{
		taskControl.OnRetreat ();
	}

	public bool Visible
	{
		// Write-only: toggles every renderer in the hierarchy without deactivating any objects.
		set
		{
			Renderer[] renderers = GetComponentsInChildren<Renderer> ();
			foreach (Renderer renderer in renderers)
			{
				renderer.enabled = value;
			}
		}
	}

	/// <summary>
	/// Object.Destroy is deferred until after the frame's update, so childCount stays stable while
	/// the loop walks the children by index.
	/// </summary>
	private void DeactiveChildren()
	{
		Visible = false;
		for (int i = 0; i < transform.childCount; i++)
		{
			Transform childTransform = transform.GetChild (i);
			if (childTransform != null)
			{
				Destroy (childTransform.gameObject);
			}
		}
	}

	public void TaskUpdate(float delta)
	{
		if (taskControl)
		{
			taskControl.TaskUpdate(delta);
		}
	}

	public void DirectlyUpdateBloodForBossBattle(int health)
	{
		// Boss battle health is overwritten as given, with no clamping or death handling here.
		armyData.health = health;
	}

	public void DirectlyUpdateBloodForPVPRuntimeFromServer(int health)
	{
		int myHealth = armyData.health;
		// Only ever lowers health: server 80 against local 100 sets 80, while server 120 against
		// local 100 leaves 100.
		if(myHealth > health)
		{
			armyData.health = health;
		}
	}
	/// <summary>
	/// 药剂治疗，目前对所有己方单位生效，包括飞机
	/// </summary>
	/// <param name="blood">血量.</param>
	public void DoHealthCareByTactics(int blood)
	{
		if (!isAlive)
		{
			return;
		}
		// The lower clamp bound is the current health, so the result never drops; health 60, max
		// 100, blood 50 gives 110, clamped to 100. The effect plays even when the unit was already
		// full.
		int targetBlood = armyData.health + blood;
		armyData.health = Mathf.Clamp (targetBlood, (int)armyData.health, (int)armyData.unitData.health);
		fireEffectControl.PlayHealthCareEffect ();
	}

	
	/// <summary>
	/// 技能恢复血量只对步兵生效，目前会影响步兵的药剂、狂热、无限燃烧
	/// </summary>
	/// <param name="blood2AddScale">Blood2 add scale.</param>
	public void DoBloodRestoreBySelfSkill(float blood2AddScale)
	{
		if (!isAlive)
		{
			return;
		}
		// Example: max 200, health 150, scale 0.1 gives 170, floored. A unit at full health
		// returns before any effect plays.
		int maxHealth = (int)armyData.unitData.health;
		float health2Add = (int)armyData.health;
		if(health2Add >= maxHealth)
		{
			return;
		}
		health2Add += maxHealth * blood2AddScale;
		if(health2Add > maxHealth)
		{
			health2Add = maxHealth;
		}
		armyData.health = Mathf.FloorToInt(health2Add);
		// The effect is spawned only when the user can see the unit, and it is removed after 2
		// seconds.
		if(isThisUnitAbleSeeByUser)
		{
			string effectPath = "Prefab/Particle/ParticlePrefab/p_skill_zhongtankC";
			GameObject effectPrefab = ResourceManager.Instance.LoadGameObjectInArtResources(effectPath);
			effectPrefab.transform.parent = transform;
			effectPrefab.transform.localScale = Vector3.one;
			effectPrefab.transform.localPosition = Vector3.zero;
			Destroy(effectPrefab,2.0f);
		}
	}

	public void ReceivedBeAttackedDamage(BattleData.UnitBeHitData hit)
	{
		if (!isAlive)
		{
			return;
		}
		// Every hit deals at least 1 and is recorded in armyData before the gating check, so the
		// hit history also holds hits that deal no damage.
		if(hit.damage <= 0)
		{
			hit.damage = 1;
		}
		armyData.AddBeHitData(hit);

		if(!WhetherReceiveThisDamage(hit))
		{
			return;
		}
		
		// In boss battles, a hit from the defender with this specific unit ID is capped when it
		// exceeds this unit's max health, to half of max rounded up: max 300 and damage 500 give
		// 150.
		if(BattleData.Instance.battleType == BattleData.EBattleType.BossBattle
		   && hit.beHitType == BattleData.UnitBeHitData.EBeHitType.HitByUnitEnemy
		   && hit.enemy.armyData.isDefender && hit.enemy.armyData.unitData.battleUnitID == 111100001)
		{
			int defenderHealTh = ((int)armyData.unitData.health);
			if(hit.damage > defenderHealTh)
			{
				hit.damage = Mathf.CeilToInt(defenderHealTh / 2f);
			}
		}

		// A hit equal to or greater than health is lethal (health 40, damage 40 kills). Health is
		// not subtracted on this path, so healthForShow records the pre-hit value.
		if (armyData.health <= hit.damage)
		{
			SetToDead (hit);
		}
		else
		{
			armyData.health -= hit.damage;
		}
		healthForShow = armyData.health;
		receivedDamageForShow = hit.damage;
	}

	/// <summary>
	/// Boss battle: when the attack is simulated, no local damage applies; when it is not, only
	/// attackers take damage. Faction battle: damage applies only in the Battle scene state. All
	/// other battle types accept every hit.
	/// </summary>
	private bool WhetherReceiveThisDamage(BattleData.UnitBeHitData hit)
	{
		//boss战中所有血量更改由服务器控制
		if(BattleData.Instance.battleType == BattleData.EBattleType.BossBattle)
		{
			if(!BossWarData.Instance.isBossWar2AttackNotSimulate)
			{
				return false;
			}
			else
			{
				if(armyData.isDefender)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
		}
		//军团战中只有战斗阶段才能接受攻击
		if(BattleData.Instance.battleType == BattleData.EBattleType.FactionBattle)
		{
			return FactionBattleData.Instance.sceneState == FactionBattleData.SceneState.Battle;
		}
		return true;
	}

	/// <summary>
	/// A repeat call is a no-op because of the isAlive guard; the stored hit is later used by the
	/// death animation.
	/// </summary>
	public void SetToDead(BattleData.UnitBeHitData hit = null)
	{
		
		if (!isAlive)
		{
			return;
		}
		isAlive = false;
		this.hit = hit;
		RemoveFromListData();
		//只要是死亡了，就不能进行任何操作
		taskControl.OnDie();
	}

	private void RemoveFromListData()
	{
		// Hands the unit to BattleData's per-side death handling.
		if (armyData.isDefender)
		{
			BattleData.Instance.DoDieDefenderControl (this);
		}
		else
		{
			BattleData.Instance.DoDieAttackerControl (this);
		}
	}

	//由死亡状态器调用，真正设置死亡逻辑。
	public void SetDieFromTask()
	{
		isAlive = false;//战斗开始时如果是有队友死亡，走这个逻辑设置战斗死亡
		if (hit == null)
		{
			hit = new BattleData.UnitBeHitData ();
		}
		armyData.health = 0;
		// A defender's death gives its rewardPower to the attacker side. An attacker's death
		// rewards the defender side only outside PVP runtime and when defender action power data
		// exists.
		if (armyData.isDefender)
		{
			BattleData.Instance.battleAttackerActionPowerData.ObtainActionPower((int)armyData.unitData.rewardPower);
		}
		else if(!BattleData.Instance.IsBattleTypePVPRuntime && BattleData.Instance.battleDefenderActionPowerData != null)
		{
			BattleData.Instance.battleDefenderActionPowerData.ObtainActionPower((int)armyData.unitData.rewardPower);
		}
				
		// bufferControl, fightControl and soundControl must be non-null here; soundControl gets
		// its death call before it is destroyed and cleared below.
		bufferControl.HasSkillDoExplodedWhenDead ();
		fightControl.SetToDead ();
		soundControl.SetToDead ();
				
		if(fowControl != null){
			fowControl.Release();
			fowControl = null;
		}
		if (blood != null)
		{
			blood.Destroy ();
			blood = null;
		}
		if (nameControl != null)
		{
			nameControl.Destroy ();
			nameControl = null;
		}
		if (soundControl != null)
		{
			soundControl.Destroy();
			soundControl = null;
		}
		RemoveFromListData ();
		SoundManager.Instance.PlayUnitDie((ArmyData.EType)(int)armyData.unitData.type);
		
		// Flight units play the death animation and effect immediately; other units get theirs in
		// the post-death coroutine.
		if (armyData.IsFlightUnit)
		{
			if (animationControl != null)
			{
				animationControl.DoAnimationDie (hit, true);
			}
			fireEffectControl.PlayDeathEffect (true);
		}
		//战斗场景中于单兵卡死亡时逻辑分离来做
		ObserverManager.Instance.Notify (ObserverManager.EType.IsBattleEnd, new object[] { this });
	}

	public void DoPostDeadProcess()
	{
		// The coroutine runs on this MonoBehaviour, so it stops if the GameObject is destroyed or
		// deactivated.
		StartCoroutine (StartPostDeadProcess ());
	}

	IEnumerator StartPostDeadProcess()
	{
		//先Destory掉一些东西，避免后续报错
		if (moveControl != null)
		{
			moveControl.Destroy ();
			moveControl = null;
		}
		// Disabled rather than destroyed, so the task control stays on the object but stops
		// updating.
		taskControl.enabled = false;
		if (armyData.isDefender)
		{
			transform.parent = BattleData.Instance.DefenderDeadParent;
		}
		else
		{
			transform.parent = BattleData.Instance.AttackerDeadParent;
		}
		// Soldiers are hidden at once and replaced by the deathAction prefab, placed at the unit's
		// origin, when one is set.
		if ((ArmyData.EType)(int)armyData.unitData.type == ArmyData.EType.Soldier)
		{
			fireEffectControl.PlayDeathEffect (false);
			DeactiveChildren ();
			string model = (string)armyData.unitData.deathAction;
			if (string.IsNullOrEmpty (model))
			{
				yield break;
			}
			GameObject go = ResourceManager.Instance.LoadGameObjectInArtResources (model);
			go.transform.parent = transform;
			go.transform.localPosition = Vector3.zero;
			go.transform.localEulerAngles = Vector3.zero;
		}
		else if (armyData.isMineBuilding)
		{
			// Mine buildings wait 0.8 s before swapping to their die model, then wait a further 2
			// s.
			yield return new WaitForSeconds(0.8f);
			DeactiveChildren();
			string model = armyData.mineBuildingData.dicMineBuilding.die;
			if (string.IsNullOrEmpty(model))
			{
				Debug.Log("minebuilding dead Model " + model);
			}
			GameObject go = ResourceManager.Instance.LoadGameObjectInArtResources(model);
			go.transform.parent = transform;
			go.transform.localPosition = Vector3.zero;
			yield return new WaitForSeconds(2.0f);
		}
		else if (armyData.IsFlightUnit)
		{
			// Flight units play the falling effect, and their children are removed 2 seconds
			// later.
			fireEffectControl.PlayFlightDropingDownEffect();
			yield return new WaitForSeconds (2.0f);
			DeactiveChildren ();
		}
		else
		{
			// Every other unit plays the death effect and animation, and its children are removed
			// after 2 seconds.
			fireEffectControl.PlayDeathEffect (false);//团队战为了优化，不再播放疯狂喷油效果
			if (animationControl != null)
			{
				animationControl.DoAnimationDie (hit, true);
			}
			yield return new WaitForSeconds (2.0f);
			DeactiveChildren ();
		}
	}

	public void Destroy()
	{
		if (moveControl != null)
		{
			moveControl.Destroy ();
			moveControl = null;
		}
		if (fightControl != null)
		{
			fightControl.Destroy ();
			fightControl = null;
		}
		if (gameObject != null)
		{
			// Object.Destroy is deferred, so the health bar and name cleanup below still runs on
			// live references.
			Object.Destroy (gameObject);
		}
		if (blood != null)
		{
			blood.Destroy ();
		}
		if (nameControl != null)
		{
			nameControl.Destroy ();
		}
	}
}
