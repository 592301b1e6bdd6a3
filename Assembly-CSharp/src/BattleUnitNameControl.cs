/*
 * Puts a label with a given name above a battle army. The label is loaded from a prefab, parented
 * to the army's transform and raised 5 units above it, so it moves with the army. It finds its
 * label among its children when the field is not wired in the inspector.
 */
using UnityEngine;

/// <summary>
/// The name label over a battle army (its identifier, or "reinforcement").
/// </summary>
public class BattleUnitNameControl : MonoBehaviour
{
    public UILabel labelName;

    public static BattleUnitNameControl FactoryCreator()
    {
        return ResourceManager.Instance.LoadObjectWithTypeInArtResources<BattleUnitNameControl>("Prefab/Battle/BattleUnitName");
    }

    public void Initialize(BattleArmyControl army, string unitName)
    {
        transform.parent = army.transform;
        // Local offset, so the label keeps the same height above the army as it moves.
        transform.localPosition = new Vector3(0, 5, 0);
        if (labelName == null)
        {
            labelName = GetComponentInChildren<UILabel>();
        }
        if (labelName != null)
        {
            labelName.text = unitName;
        }
    }

    /// <summary>
    /// Destroys the whole label object, not only this component.
    /// </summary>
    public void Destroy()
    {
        Destroy(gameObject);
    }
}
