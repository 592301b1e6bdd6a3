/*
 * Runs the bombing air tactic. FactoryCreator loads a camp-specific prefab. Initialize places and
 * faces it, floors the effect value into damage, adds a fog revealer to the aircraft and hands
 * DoBombDamage to the bomb animation. Each impact hits, once, every non-flying enemy within 10
 * units of the impact point, and the camera shake sequence runs only for the first impact.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TacticsAircraftBomb : MonoBehaviour
{
    private rennotia.DicTactics data;
    private AircraftBombAnim bombAnim;
    
    
    public bool isDefender;
    private float attackRange = 10;
    private int attackDamage;

    private bool isBombed;

    public static TacticsAircraftBomb FactoryCreator(int campID)
    {
        string path = "Prefab/Particle/ParticlePrefab/Skill_FeiJiHongZa";

        // Each listed camp adds its own suffix; any other value leaves the base path without a
        // suffix.
        switch ((PlayerData.ECampType)campID)
        {
            case PlayerData.ECampType.AlliedArmies:
                path += "_A";
                break;
            case PlayerData.ECampType.GermanArmies:
                path += "_D";
                break;
            case PlayerData.ECampType.SovietArmies:
                path += "_C";
                break;
            case PlayerData.ECampType.Japan:
                path += "_U";
                break;
        }

        return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsAircraftBomb>(path);
    }

    public void Initialize(rennotia.DicTactics data, Vector3 position, bool isDefender, bool isLeftDirection)
    {
        this.data = data;
        this.isDefender = isDefender;
        // An effect value of 120.7 becomes 120 damage per impact.
        attackDamage = Mathf.FloorToInt(data.tacticsEffectValue1);
        transform.position = position;
        if (!isLeftDirection)
        {
            transform.localEulerAngles = new Vector3(0, 180, 0);
        }
        bombAnim = GetComponent(typeof(AircraftBombAnim)) as AircraftBombAnim;

        SetFOWRevealer();


        bombAnim.dele = DoBombDamage;
        SoundManager.Instance.StartPlaySound(data.sound, true, 0, false, string.Empty);
    }

    private void SetFOWRevealer()
    {
        FOWRevealer bomb = bombAnim.aircraft.AddComponent(typeof(FOWRevealer)) as FOWRevealer;
        // Reveals fog within 5 units of the aircraft for the side that cast the tactic, rechecking
        // line of sight on every update.
        bomb.range = new Vector2(0, 5f);
        bomb.lineOfSightCheck = FOWSystem.LOSChecks.EveryUpdate;
        if (!isDefender)
        {
            bomb.fowSystem = FOWManager.Instance.FOWSystemAttacker;
        }
        else
        {
            bomb.fowSystem = FOWManager.Instance.FOWSystemDefender;
        }
    }

    private void DoBombDamage(Vector3 position)
    {
        // Unlike the bio bomb, one call applies a single hit; each repeated impact applies its
        // own.
        List<BattleArmyControl> listEnemy = BattleData.Instance.GetEnemyControlList(isDefender);

        // Iterating over a copy keeps the loop stable if the enemy list changes while hits are
        // handled.
        List<BattleArmyControl> listEnemyCopy = new List<BattleArmyControl>();
        listEnemyCopy.AddRange(listEnemy);
        foreach (BattleArmyControl army in listEnemyCopy)
        {
            if (army.armyData.IsFlightUnit)
            {
                continue;
            }
            Vector3 armyPosition = army.transform.position;
            if (BattleHelpUtil.DistanceSmaller(position, armyPosition, attackRange))
            {
                army.fightControl.OnBeAttackedByAircraftBomb(this, attackDamage);
            }
        }

        // isBombed limits the shake to the first impact.
        if (!isBombed)
        {
            isBombed = true;
            StartCoroutine(BeginBombShakeCamera());
           }
    }


    /// <summary>
    /// Six shakes spaced 0.08, 0.06, 0.06, 0.15 and 0.13 seconds apart, 0.48 seconds in total.
    /// </summary>
    private IEnumerator BeginBombShakeCamera()
    {
        BattleCameraControl.Instance.ShakeCamera(false);
        yield return new WaitForSeconds(0.08f);
        BattleCameraControl.Instance.ShakeCamera(false);
        yield return new WaitForSeconds(0.06f);

        BattleCameraControl.Instance.ShakeCamera(false);
        yield return new WaitForSeconds(0.06f);

        BattleCameraControl.Instance.ShakeCamera(false);
        yield return new WaitForSeconds(0.15f);


        BattleCameraControl.Instance.ShakeCamera(false);
        yield return new WaitForSeconds(0.13f);


        BattleCameraControl.Instance.ShakeCamera(false);
    }

}
