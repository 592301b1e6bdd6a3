/*
 * Runs the artillery-barrage tactic. Initialize places the prefab at the target, takes the floored
 * effect value as damage and starts a coroutine. After 0.74 seconds the coroutine reveals fog for
 * the casting side within 10 units and hits every enemy within 21 units once, flying units
 * included. It then shakes the camera six times over about 1.22 seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TacticsArtilleryCovered : MonoBehaviour
{
    private rennotia.DicTactics data;
    private float durationTime;
    private bool isDefender;
    private Vector3 position;

    private int raidus = 21;
    /// <summary>
    /// Default only; Initialize always replaces it with the floored effect value, so 300.6 becomes
    /// 300.
    /// </summary>
    private int damage = 300;

    public static TacticsArtilleryCovered FactoryCreator()
    {
        string path = "Prefab/Particle/ParticlePrefab/Skill_PaoHuo";
        return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsArtilleryCovered>(path);
    }

    public void Initialize(rennotia.DicTactics data, Vector3 position, bool isDefender)
    {
        this.data = data;
        this.isDefender = isDefender;
        transform.position = position;
        // Kept as a field because the hit test runs inside the coroutine after the delay.
        this.position = position;
        damage = Mathf.FloorToInt(data.tacticsEffectValue1);
        DoDamage();
    }

    private void SetFOWRevealer()
    {
        FOWRevealer tacticsArtillery = gameObject.AddComponent(typeof(FOWRevealer)) as FOWRevealer;
        tacticsArtillery.range = new Vector2(0, 10f);
        tacticsArtillery.lineOfSightCheck = FOWSystem.LOSChecks.EveryUpdate;
        if (!isDefender)
        {
            tacticsArtillery.fowSystem = FOWManager.Instance.FOWSystemAttacker;
        }
        else
        {
            tacticsArtillery.fowSystem = FOWManager.Instance.FOWSystemDefender;
        }
    }

    private void DoDamage()
    {
        StartCoroutine(StartDamage());
    }

    private IEnumerator StartDamage()
    {
        // The hit waits 0.74 seconds, so the fog reveal and the damage both start at that moment.
        yield return new WaitForSeconds(0.74f);
        SetFOWRevealer();
        List<BattleArmyControl> listEnemyCopy = new List<BattleArmyControl>();
        // The enemy list is copied at hit time, so units are tested at their positions after the
        // delay.
        listEnemyCopy.AddRange(BattleData.Instance.GetEnemyControlList(isDefender));
        foreach (BattleArmyControl army in listEnemyCopy)
        {
            Vector3 armyPosition = army.transform.position;
            if (BattleHelpUtil.DistanceSmaller(position, armyPosition, raidus))
            {
                army.fightControl.OnBeAttackedByTacticsArtilleryCovered(this, damage);
            }
        }


        // The gaps 0.23, 0.1, 0.1, 0.16 and 0.63 add up to 1.22 seconds.
        BattleCameraControl.Instance.ShakeCamera(false);
        yield return new WaitForSeconds(0.23f);

        BattleCameraControl.Instance.ShakeCamera(false);
        yield return new WaitForSeconds(0.1f);


        BattleCameraControl.Instance.ShakeCamera(false);
        yield return new WaitForSeconds(0.1f);


        BattleCameraControl.Instance.ShakeCamera(false);
        yield return new WaitForSeconds(0.16f);


        BattleCameraControl.Instance.ShakeCamera(false);
        yield return new WaitForSeconds(0.63f);
        BattleCameraControl.Instance.ShakeCamera(false);
    }

    private void OnDestroy()
    {
        Destroy(gameObject);
    }
}
