/*
 * Runs the bio-bomb air tactic: the prefab is loaded, placed and faced, its aircraft gets a fog
 * revealer, and the bomb animation calls DoBombDamage at impact. Each impact starts a coroutine
 * that, ten times one second apart, hits every non-flying enemy within 10 units of the impact
 * point with the floored effect value. The camera shakes only on the first impact.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TacticsAircraftBioBomb : MonoBehaviour
{
    private rennotia.DicTactics data;
    private AircraftBombAnim bombAnim;
    
    public bool isDefender;
    private float attackRange = 10;
    private int attackDamage;

    private bool isBombed;

    /// <summary>
    /// Number of damage ticks. The loop counts whole numbers up to it, so 10 gives ten hits: the
    /// first at once and the last about nine seconds later.
    /// </summary>
    private float attackContinuedTime = 10;
    public static TacticsAircraftBioBomb FactoryCreator()
    {
        string path = "Prefab/Particle/ParticlePrefab/Skill_FeiJiShenghuadan";
        return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsAircraftBioBomb>(path);
    }

    public void Initialize(rennotia.DicTactics data, Vector3 position, bool isDefender, bool isLeftDirection)
    {
        this.data = data;
        this.isDefender = isDefender;
        // The effect value is floored, so 45.9 deals 45 per tick.
        attackDamage = Mathf.FloorToInt(data.tacticsEffectValue1);
        transform.position = position;
        // Facing right turns the object 180 degrees about y; facing left keeps the prefab's
        // rotation.
        if (!isLeftDirection)
        {
            transform.localEulerAngles = new Vector3(0, 180, 0);
        }
        bombAnim = GetComponent(typeof(AircraftBombAnim)) as AircraftBombAnim;

        SetFOWRevealer();

        // Damage begins only when the animation invokes this delegate, so it has to be set before
        // the impact frame.
        bombAnim.dele = DoBombDamage;
        SoundManager.Instance.StartPlaySound(data.sound, true, 0, false, string.Empty);
    }

    private void SetFOWRevealer()
    {
        FOWRevealer bomb = bombAnim.aircraft.AddComponent(typeof(FOWRevealer)) as FOWRevealer;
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
        // Each call starts its own ticking coroutine, so repeated impacts stack damage.
        StartCoroutine("ContinueAttack", position);
    }


    private IEnumerator ContinueAttack(Vector3 position)
    {
        if (!isBombed)
        {
            isBombed = true;
            StartCoroutine(BeginBombShakeCamera());
        }


        int temp = 0;
        while (temp < attackContinuedTime)
        {
            temp++;
            List<BattleArmyControl> listEnemy = BattleData.Instance.GetEnemyControlList(isDefender);
            // The enemy list is copied on each tick so that changes to it during hit handling do
            // not disturb the loop.
            List<BattleArmyControl> listEnemyCopy = new List<BattleArmyControl>();
            listEnemyCopy.AddRange(listEnemy);
            foreach (BattleArmyControl army in listEnemyCopy)
            {
                if (army.armyData.IsFlightUnit)
                {
                    continue;
                }
                Vector3 armyPosition = army.transform.position;
                // Radius of 10 around the impact point; flying units are skipped above.
                if (BattleHelpUtil.DistanceSmaller(position, armyPosition, attackRange))
                {
                    army.fightControl.OnBeAttackedByBioBomb(this, attackDamage);
                }
            }
            yield return new WaitForSeconds(1);
        }
    }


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
