/*
 * Runs the strafing-aircraft tactic. The prefab is placed at the target, turned 180 degrees for
 * the defender and given a fog revealer on its aircraft child. After one second it hits once every
 * enemy inside an axis-aligned rectangle centred on the target, using the floored effect value.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TacticsAttackAircraft : MonoBehaviour
{
    private rennotia.DicTactics data;
    private float durationTime;
    private bool isDefender;
    private Vector3 position;
    /// <summary>
    /// Half extents: x is half the width along x, and y is half the depth along z.
    /// </summary>
    private Vector2 damageSpan = new Vector2(83, 14);

    private int damage = 100;

    public static TacticsAttackAircraft FactoryCreator()
    {
        string path = "Prefab/Particle/ParticlePrefab/Skill_FeiJiSaoshe";
        return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsAttackAircraft>(path);
    }

    public void Initialize(rennotia.DicTactics data, Vector3 position, bool isDefender)
    {
        this.data = data;
        this.isDefender = isDefender;
        transform.position = position;
        this.position = position;
        if (isDefender)
        {
            transform.localEulerAngles = new Vector3(0, 180, 0);
        }
        damage = Mathf.FloorToInt(data.tacticsEffectValue1);

        SetFOWRevealer();

        DoDamage();
    }

    private void SetFOWRevealer()
    {
        // The revealer goes on the aircraft child so the revealed area moves with the aircraft.
        GameObject aircraft = transform.FindChild("FeiJiAnimation/Aircraft").gameObject;
        FOWRevealer tacticsArtillery = aircraft.AddComponent(typeof(FOWRevealer)) as FOWRevealer;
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
        yield return new WaitForSeconds(1f);
        // The bounds are exclusive. A target at (10, 0, 5) covers x from -73 to 93 and z from -9
        // to 19; a unit at exactly x 93 is missed.
        float left = position.x - damageSpan.x;
        float right = position.x + damageSpan.x;
        float top = position.z + damageSpan.y;
        float bottom = position.z - damageSpan.y;
        List<BattleArmyControl> list = new List<BattleArmyControl>();
        list.AddRange(BattleData.Instance.GetEnemyControlList(isDefender));
        foreach (BattleArmyControl army in list)
        {
            Vector3 p = army.transform.position;
            if (p.x > left && p.x < right && p.z < top && p.z > bottom)
            {
                army.fightControl.OnBeAttackedByAttackAircraft(this, damage);
            }
        }
    }

    private void OnDestroy()
    {
        Destroy(gameObject);
    }
}
