using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The watch points of a battle map, kept on an object of the battle scene: the points at the
/// player's end and at the NPC's end, where exploring armies head once no enemy is in sight.
/// </summary>
public class BattleWatchPointManager : MonoBehaviour
{
    static BattleWatchPointManager instance = null;

    public static BattleWatchPointManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType(typeof(BattleWatchPointManager)) as BattleWatchPointManager;
            }
            if (instance == null)
            {
                GameObject go = new GameObject("BattleWatchPointManager");
                instance = go.AddComponent(typeof(BattleWatchPointManager)) as BattleWatchPointManager;
            }
            return instance;
        }
    }

    public List<BattleWatchPoint> PlayerEndWatchPoints = new List<BattleWatchPoint>();
    public List<BattleWatchPoint> NPCEndWatchPoints = new List<BattleWatchPoint>();

    void Awake()
    {
        instance = this;
    }

    void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }

    public BattleWatchPoint GetWatchPointByInstanceID(int instanceID)
    {
        foreach (BattleWatchPoint point in PlayerEndWatchPoints)
        {
            if (point.instanceID == instanceID)
            {
                return point;
            }
        }
        foreach (BattleWatchPoint point in NPCEndWatchPoints)
        {
            if (point.instanceID == instanceID)
            {
                return point;
            }
        }
        return null;
    }
}
