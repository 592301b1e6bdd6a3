using UnityEngine;

/// <summary>
/// Makes a battle army see through the fog of war of its side: Initialize puts a revealer with
/// the unit's sight range on the army, Release takes it away. Each frame the army is in the enemy's
/// view field while the other side's fog shows its position.
/// </summary>
public class FOWControl : MonoBehaviour
{
    private FOWRevealer revealer;
    private BattleArmyControl army;

    public void Initialize(BattleArmyControl army)
    {
        this.army = army;
        if (revealer == null)
        {
            revealer = NGUITools.AddMissingComponent<FOWRevealer>(gameObject);
        }
        revealer.range = new Vector2(0, (float)army.armyData.unitData.sightRange);
        revealer.lineOfSightCheck = FOWSystem.LOSChecks.EveryUpdate;
        revealer.fowSystem = army.armyData.isDefender ? FOWManager.Instance.FOWSystemDefender : FOWManager.Instance.FOWSystemAttacker;
    }

    void Update()
    {
        FOWSystem enemy = army.armyData.isDefender ? FOWManager.Instance.FOWSystemAttacker : FOWManager.Instance.FOWSystemDefender;
        army.isInEnemyViewField = enemy.IsVisible(transform.position);
    }

    public void Release()
    {
        if (revealer != null)
        {
            Destroy(revealer);
            revealer = null;
        }
    }
}
