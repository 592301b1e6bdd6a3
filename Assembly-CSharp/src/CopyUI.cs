using UnityEngine;

/// <summary>
/// The copy map's battle list; its items name the enemy unit of each battle of a copy.
/// </summary>
public class CopyUI : MonoBehaviour
{
    /// <summary>
    /// One enemy unit of a copy's battle list.
    /// </summary>
    public class BattleListItem : MonoBehaviour
    {
        public rennotia.DicNPCBattleUnit dicNpc;
    }
}
