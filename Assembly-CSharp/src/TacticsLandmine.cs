/*
 * A placed mine that each frame, while not paused, checks at most every half second for enemy
 * ground units. It damages every enemy found within half a formation cell and then explodes. Mine
 * clearing interacts through OnBeScan, which makes a hidden defender's mine visible, and
 * OnBeClear, which subtracts health and either explodes the mine or hides it again. Exploding
 * removes the mine from whichever BattleData mine list holds it, spawns the blast effect, destroys
 * the object and plays a sound.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class TacticsLandmine : MonoBehaviour
{
	public DicTactics tacticsData;
	public bool isDefender;
	public LandmineTouchControl touchControl;
	public bool isSystemDeployed = false;
	public int actionPower;
	/// <summary>
	/// Health is table value 1 rounded down; damage to enemies is table value 2.
	/// </summary>
	private int health;
	private int attackDamage;
	/// <summary>
	/// Starting at float.MinValue makes the first throttle check pass at once.
	/// </summary>
	private float lastScanTime = float.MinValue;
	/// <summary>
	/// Created only once an enemy is in range, so a non-null list means the mine should fire.
	/// </summary>
	private List<BattleArmyControl> listEnemy2Explore;
	private bool isPause;
	
	public static TacticsLandmine FactoryCreator()
	{
		string path = "Prefab/FangYu/dilei";
		return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsLandmine>(path);
	}
	public void Initialize(DicTactics tacticsData, Vector3 position, bool isDefender)
	{
		this.tacticsData = tacticsData;
		this.isDefender = isDefender;
		transform.position = position;

		SetHealthAndDamage();
		SetTouchControl();
		SetLayer();

		// Defender mines in a battle formation start hidden at zero scale until scanned.
		if (BattleData.Instance.formationType == BattleData.EFormationType.BattleFormation && isDefender)
		{
			transform.localScale = Vector3.zero;
		}
		
		SoundManager.Instance.StartPlaySound(tacticsData.sound);
	}
	private void SetLayer()
	{
		LayerMaskDefine.SetLayerRecursively(gameObject, LayerMaskDefine.BattleUnit);
	}
	private void SetTouchControl()
	{
		// AddMissingComponent reuses a LandmineTouchControl already on the object instead of
		// adding a second one.
		touchControl = NGUITools.AddMissingComponent<LandmineTouchControl>(gameObject);
		touchControl.Initialize(this);
	}
	private void SetHealthAndDamage()
	{
		health = Mathf.FloorToInt(tacticsData.tacticsEffectValue1);
		attackDamage = tacticsData.tacticsEffectValue2;
	}
	public void PrepareForBattle()
	{
		if (touchControl != null)
		{
			touchControl.PrepareForBattle();
		}
	}
	public void OnBeScan()
	{
		if (isDefender)
		{
			transform.localScale = Vector3.one;
		}
	}
	public void OnBeClear(int damage)
	{
		// A mine already brought to zero ignores further clearing, so it cannot explode twice.
		if (health <= 0)
		{
			return;
		}

		health -= damage;
		if (health <= 0)
		{
			DoBeExploded();
		}
		else
		{
			// A mine that survives clearing is hidden again. For example, health 100 minus damage
			// 40 leaves 60 and sets the scale to zero.
			transform.localScale = Vector3.zero;
		}
	}
	private void DoDefending()
	{
		// Real time since startup is used, which time scaling does not affect.
		if (Time.realtimeSinceStartup - lastScanTime < 0.5f)
		{
			return;
		}
		lastScanTime = Time.realtimeSinceStartup;

		List<BattleArmyControl> listEnemy = BattleData.Instance.GetEnemyControlList(isDefender);
		foreach (BattleArmyControl army in listEnemy)
		{
			// Flying units never trigger mines.
			if (army.armyData.IsFlightUnit)
			{
				continue;
			}

			Vector3 position = army.transform.position;
			int cellSize = FormationCellManager.Instance.cellSize;
			// The trigger radius is half a cell, so a cell size of 10 triggers within 5 units.
			if (BattleHelpUtil.DistanceSmaller(transform.position, position, cellSize / 2f))
			{
				if (listEnemy2Explore == null)
				{
					listEnemy2Explore = new List<BattleArmyControl>();
				}
				listEnemy2Explore.Add(army);
			}
		}

		if (listEnemy2Explore != null)
		{
			DoExploded();
		}
	}
	private void DoExploded()
	{
		foreach (BattleArmyControl army in listEnemy2Explore)
		{
			army.fightControl.OnBeAttackByLandmine(this, attackDamage);
		}
		DoBeExploded();
	}
	private void DoBeExploded()
	{
		// Pausing stops Update from scanning again before the object is gone.
		isPause = true;

		// The mine is removed from the first list that holds it; the attacker list is checked
		// first.
		if (BattleData.Instance.listLandmineAttacker.Contains(this))
		{
			BattleData.Instance.listLandmineAttacker.Remove(this);
		}
		else if (BattleData.Instance.listLandmineDefender.Contains(this))
		{
			BattleData.Instance.listLandmineDefender.Remove(this);
		}

		string path = "Prefab/Particle/ParticlePrefab/DiLeiC";
		// The blast effect is placed at the mine's position and not parented to it, so it stays
		// after the mine is destroyed.
		GameObject go = ResourceManager.Instance.LoadGameObjectInArtResources(path);
		go.transform.localScale = Vector3.one;
		go.transform.position = transform.position;

		Destroy();
		
		SoundManager.Instance.StartPlaySound("mine_boom", true);
	}

	private void Update()
	{
		if (isPause)
		{
			return;
		}
		DoDefending();
	}

	public void Destroy()
	{
		Destroy(gameObject);
	}
}
