using UnityEngine;

/// <summary>
/// The health bar over a battle army (red for the defender, green for the attacker): it follows
/// the army and shows healthForShow against the unit's full health.
/// </summary>
public class BloodControl : MonoBehaviour
{
    public UISlider slider;

    private BattleArmyControl army;

    public static BloodControl FactoryCreator(bool isDefender)
    {
        return ResourceManager.Instance.LoadObjectWithTypeInArtResources<BloodControl>(isDefender ? "Prefab/Battle/BloodDefender" : "Prefab/Battle/BloodAttacker");
    }

    public void Initialize(BattleArmyControl army)
    {
        this.army = army;
        transform.parent = army.transform;
        transform.localPosition = new Vector3(0, 4, 0);
        if (slider == null)
        {
            slider = GetComponentInChildren<UISlider>();
        }
    }

    void Update()
    {
        if (army == null || slider == null)
        {
            return;
        }
        float maxHealth = (float)army.armyData.unitData.health;
        slider.value = maxHealth > 0 ? Mathf.Clamp01(army.healthForShow / maxHealth) : 0;
    }

    public void Destroy()
    {
        Destroy(gameObject);
    }
}
