using UnityEngine;

/// <summary>
/// Marks an object (a trench) that belongs to one side's map for the fog of war of fowSystem,
/// the other side's fog.
/// </summary>
public class FOWExplored : MonoBehaviour
{
    public FOWSystem fowSystem;
    public bool isDefender;
}
