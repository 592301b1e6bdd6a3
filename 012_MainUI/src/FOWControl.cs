using UnityEngine;

/// <summary>
/// Makes a battle army see through the fog of war of its side: Initialize puts a revealer with
/// the unit's sight range on the army, Release takes it away.
/// </summary>
public class FOWControl : MonoBehaviour
{
    private FOWRevealer revealer;

    public void Initialize(BattleArmyControl army)
    {
        if (revealer == null)
        {
            revealer = NGUITools.AddMissingComponent<FOWRevealer>(gameObject);
        }
        revealer.range = new Vector2(0, (float)army.armyData.unitData.sightRange);
        revealer.lineOfSightCheck = FOWSystem.LOSChecks.EveryUpdate;
        revealer.fowSystem = army.armyData.isDefender ? FOWManager.Instance.FOWSystemDefender : FOWManager.Instance.FOWSystemAttacker;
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
