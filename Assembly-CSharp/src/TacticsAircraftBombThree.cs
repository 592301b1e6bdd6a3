/*
 * Loads a bombing-strike prefab, places and orients it, then hooks its animation to a damage
 * callback. Each impact the animation reports damages every unit in the caster's enemy list that
 * lies within 100 units of that impact point, using the floored first effect value. Only the first
 * impact starts the timed camera shake. Initialize has to run before any impact, since it sets the
 * damage, the side and the callback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Three-part bombing strike with a 100 unit radius; unlike the single bomb it also hits flight
/// units.
/// </summary>
public class TacticsAircraftBombThree : MonoBehaviour
{
    private rennotia.DicTactics data;
    private AircraftBombAnimThree bombAnim;
    
    public bool isDefender;
    private float attackRange = 100;
    private int attackDamage;

    private bool isBombed;

    public static TacticsAircraftBombThree FactoryCreator()
    {
        string path = "Prefab/Particle/ParticlePrefab/Skill_HongZa_First";
        
        return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsAircraftBombThree>(path);
    }

    public void Initialize(rennotia.DicTactics data, Vector3 position, bool isDefender, bool isLeftDirection)
    {
        this.data = data;
        this.isDefender = isDefender;
        // For example, an effect value of 37.9 gives 37 damage to each unit in range on every
        // impact.
        attackDamage = Mathf.FloorToInt(data.tacticsEffectValue1);
        transform.position = position;
        if (!isLeftDirection)
        {
            // Turning 180 degrees around y mirrors the strike so it runs the other way.
            transform.localEulerAngles = new Vector3(0, 180, 0);
        }
        bombAnim = GetComponent(typeof(AircraftBombAnimThree)) as AircraftBombAnimThree;

        // The animation uses the local player's camp, not the side that cast the strike.
        PlayerData.ECampType eCamType = (PlayerData.ECampType)(int)PlayerData.Instance.playerRoleBase.campId;

        bombAnim.Initialize(eCamType);

        // The animation calls this delegate with each impact position, so damage follows the
        // animation's timing.
        bombAnim.dele = DoBombDamage;
        SoundManager.Instance.StartPlaySound(data.sound, true, 0, false, string.Empty);
    }


    private void DoBombDamage(Vector3 position)
    {
        // isDefender picks the opposing list relative to the caster's side.
        List<BattleArmyControl> listEnemy = BattleData.Instance.GetEnemyControlList(isDefender);

        // Copied so units removed while taking damage do not break the loop.
        List<BattleArmyControl> listEnemyCopy = new List<BattleArmyControl>();
        listEnemyCopy.AddRange(listEnemy);
        foreach (BattleArmyControl army in listEnemyCopy)
        {
            Vector3 armyPosition = army.transform.position;
            if (BattleHelpUtil.DistanceSmaller(position, armyPosition, attackRange))
            {
                army.fightControl.OnBeAttackedByAircraftBombThree(this, attackDamage);
            }
        }

        // Camera shake only on the first impact even if the animation reports several.
        if (!isBombed)
        {
            isBombed = true;
            StartCoroutine(BeginBombShakeCamera());
           }
    }


    /// <summary>
    /// Six shakes spaced 0.08, 0.06, 0.06, 0.15 and 0.13 seconds apart, about 0.48 seconds in all.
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
