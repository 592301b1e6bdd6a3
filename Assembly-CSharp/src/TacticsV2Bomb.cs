/*
 * Triggers a missile strike: it finds the friendly unit whose battle unit ID matches the tech data
 * and makes it fire at a target position once its attack animation is ready. FactoryCreator
 * creates an empty game object carrying this component. Initialize stores the data, side and
 * position, turns the object round for the defender, reads the damage from the tech value and
 * immediately starts the BeginV2Bomb coroutine, which waits frame by frame before firing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TacticsV2Bomb : MonoBehaviour
{
    private float radius;
    private rennotia.DicBlackTactics data;
    private int damage = 100;
    private float durationTime;
    private bool isDefender;
    private Vector3 position;

    #region FactoryCreator

    public static TacticsV2Bomb FactoryCreator()
    {
        GameObject go = new GameObject("TacticsV2Bomb");
        return NGUITools.AddMissingComponent<TacticsV2Bomb>(go);
    }

    #endregion

    public void Initialize(rennotia.DicBlackTactics data, Vector3 position, bool isDefender)
    {
        this.data = data;
        this.isDefender = isDefender;
        this.transform.position = position;
        this.position = position;

        if (isDefender)
        {
            // Defender-side objects are rotated 180 degrees about Y so they face the opposite
            // direction.
            this.transform.localEulerAngles = new Vector3(0, 180, 0);
        }

        // Damage replaces the default of 100 and is floored; for example, a tech value of 149.7
        // gives 149.
        damage = Mathf.FloorToInt(data.techEffectValue1);

        DoV2Bomb();
    }

    private void DoV2Bomb()
    {
        StartCoroutine(BeginV2Bomb());
    }

    IEnumerator BeginV2Bomb()
    {
        // Searches the same side's units. No break is used, so if several units match, the last
        // one in the list is used.
        List<BattleArmyControl> list = BattleData.Instance.GetPartnerControlList(isDefender);
        BattleArmyControl v2Bomb = null;
        foreach (BattleArmyControl army in list)
        {
            if ((int)army.armyData.unitData.battleUnitID == data.technologyId)
            {
                v2Bomb = army;
            }
        }
        // Without a matching unit or an animation control, the coroutine ends and nothing fires.
        if (v2Bomb == null || v2Bomb.animationControl == null)
            yield break;

        // Polls at the end of each frame until the unit can start an attack animation.
        while (!v2Bomb.animationControl.IsAttackAnimReady)
        {
            yield return new WaitForEndOfFrame();
        }

        // The fire point's parent is treated as the visible bomb model; its renderer is hidden
        // just before the unit fires at the stored position.
        Transform oldBomb = v2Bomb.unitPointControl.PointFirePosition.point.parent;
        if (oldBomb != null)
        {
            oldBomb.GetComponent<Renderer>().enabled = false;
        }
        v2Bomb.fightControl.StartNormalFire(position);

    }

    private void SetFOWRevealer()
    {
        GameObject go = this.transform.FindChild("FeiJiAnimation/Aircraft").gameObject;
        FOWRevealer revealer = go.AddComponent(typeof(FOWRevealer)) as FOWRevealer;

        revealer.range = new Vector2(0, 10);
        revealer.lineOfSightCheck = FOWSystem.LOSChecks.EveryUpdate;

        if (!isDefender)
        {
            revealer.fowSystem = FOWManager.Instance.FOWSystemAttacker;
        }
        else
        {
            revealer.fowSystem = FOWManager.Instance.FOWSystemDefender;
        }

    }

    IEnumerator StartDamage()
    {
        yield return new WaitForSeconds(5);
        List<BattleArmyControl> list = new List<BattleArmyControl>();
        list.AddRange(BattleData.Instance.GetEnemyControlList(isDefender));
        foreach (BattleArmyControl army in list)
        {
            Vector3 p = army.transform.position;
            if (BattleHelpUtil.DistanceSmaller(position, p, radius))
            {
                army.fightControl.OnBeAttackedByTacticsV2Bomb(this, damage);
            }
        }

    }

}
