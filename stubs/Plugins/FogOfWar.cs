// Stand-in for the Fog of War plug-in (FOWSystem, FOWRevealer, FOWEffect), written from how the
// game's code calls it. Nothing is drawn: a point is visible while a revealer of that system
// (active, enabled) covers it (within range.y, seen from above), and explored once a buffer
// update (UpdateBuffer or ThreadUpdate) found it covered or while it is visible.
using System.Collections.Generic;
using UnityEngine;

public class FOWSystem : MonoBehaviour
{
    public enum LOSChecks
    {
        None,
        OnlyOnce,
        EveryUpdate,
    }

    public bool isDefender;

    int mColumns;
    int mRows;
    Vector3 mOrigin;
    bool[] mExplored = new bool[0];
    readonly object mLock = new object();

    /// <summary>Sets up the fog grid: columns × rows cells of one world unit, centred on this object.</summary>
    public void Initialize(int columns, int rows)
    {
        lock (mLock)
        {
            mColumns = columns;
            mRows = rows;
            mOrigin = transform.position;
            mExplored = new bool[columns * rows];
        }
    }

    public bool IsVisible(Vector3 pos)
    {
        foreach (FOWRevealer.Snapshot r in FOWRevealer.Revealers(this))
        {
            if (r.Covers(pos))
                return true;
        }
        return false;
    }

    public bool IsExplored(Vector3 pos)
    {
        lock (mLock)
        {
            int index = Cell(pos);
            if (index >= 0 && mExplored[index])
                return true;
        }
        return IsVisible(pos);
    }

    int Cell(Vector3 pos)
    {
        int x = Mathf.FloorToInt(pos.x - mOrigin.x + mColumns * 0.5f);
        int z = Mathf.FloorToInt(pos.z - mOrigin.z + mRows * 0.5f);
        if (x < 0 || z < 0 || x >= mColumns || z >= mRows)
            return -1;
        return z * mColumns + x;
    }

    /// <summary>Marks what the revealers now cover as explored.</summary>
    public void UpdateBuffer()
    {
        List<FOWRevealer.Snapshot> revealers = FOWRevealer.Revealers(this);
        lock (mLock)
        {
            for (int z = 0; z < mRows; z++)
            {
                for (int x = 0; x < mColumns; x++)
                {
                    int index = z * mColumns + x;
                    if (mExplored[index])
                        continue;
                    var centre = new Vector3(mOrigin.x - mColumns * 0.5f + x + 0.5f, 0f, mOrigin.z - mRows * 0.5f + z + 0.5f);
                    foreach (FOWRevealer.Snapshot r in revealers)
                    {
                        if (r.Covers(centre))
                        {
                            mExplored[index] = true;
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>The update that the game runs on its own worker thread.</summary>
    public void ThreadUpdate()
    {
        UpdateBuffer();
    }

    public void Resume()
    {
    }

    public void Destroy()
    {
        Object.Destroy(gameObject);
    }
}

public class FOWRevealer : MonoBehaviour
{
    public struct Snapshot
    {
        public Vector3 position;
        public float range;

        public bool Covers(Vector3 pos)
        {
            float dx = pos.x - position.x, dz = pos.z - position.z;
            return dx * dx + dz * dz <= range * range;
        }
    }

    static readonly List<FOWRevealer> sAll = new List<FOWRevealer>();

    public FOWSystem fowSystem;
    /// <summary>x: inner range, y: outer range.</summary>
    public Vector2 range = new Vector2(1f, 20f);
    public FOWSystem.LOSChecks lineOfSightCheck = FOWSystem.LOSChecks.None;

    Snapshot mSnapshot;
    bool mActive;

    void Awake()
    {
        lock (sAll)
            sAll.Add(this);
        Refresh();
    }

    void Update()
    {
        Refresh();
    }

    void OnEnable()
    {
        Refresh();
    }

    void OnDisable()
    {
        lock (sAll)
            mActive = false;
    }

    void OnDestroy()
    {
        lock (sAll)
            sAll.Remove(this);
    }

    void Refresh()
    {
        lock (sAll)
        {
            mSnapshot.position = transform.position;
            mSnapshot.range = range.y;
            mActive = enabled && gameObject.activeInHierarchy;
        }
    }

    /// <summary>Where the revealers of one system stand, as their last frame left them (safe off the main thread).</summary>
    internal static List<Snapshot> Revealers(FOWSystem system)
    {
        var list = new List<Snapshot>();
        lock (sAll)
        {
            foreach (FOWRevealer r in sAll)
            {
                if (r.mActive && ReferenceEquals(r.fowSystem, system))
                    list.Add(r.mSnapshot);
            }
        }
        return list;
    }
}

public class FOWEffect : MonoBehaviour
{
    public Color unexploredColor = new Color(0.05f, 0.05f, 0.05f, 1f);
    public Color exploredColor = new Color(0.2f, 0.2f, 0.2f, 1f);

    public void Initialize()
    {
    }
}
