using UnityEngine;

/// <summary>
/// A point of a battle map that armies go to watch or explore; instanceID tells the points apart
/// (BattleWatchPointManager finds them by it).
/// </summary>
public class BattleWatchPoint : MonoBehaviour
{
    public int instanceID;
}
