// Stand-in for the A* Pathfinding Project plug-in (AstarPath, Seeker, SimpleSmoothModifier and
// Pathfinding.*, Pathfinding.RVO.*), written from how the game's code calls it.
// There is no graph: Seeker.StartPath calls back at once with a straight path from start to end;
// GetNearest answers whether a point is walkable from the graph updates given so far (the last
// update whose bounds hold the point (seen from above) and that sets walkability decides; walkable otherwise);
// RVOController moves its object by the velocity given to Move, at most maxSpeed, each frame.
using System.Collections.Generic;
using UnityEngine;
using Pathfinding;

namespace Pathfinding
{
    public delegate void OnPathDelegate(Path p);

    public enum ThreadCount
    {
        AutomaticLowLoad = -1,
        AutomaticHighLoad = -2,
        None = 0,
        One = 1,
    }

    public class GraphNode
    {
        public bool Walkable;
    }

    public struct NNInfo
    {
        public GraphNode node;
        public Vector3 clampedPosition;
    }

    public class Path
    {
        public List<Vector3> vectorPath;
        public bool error;
    }

    public class ABPath : Path
    {
    }

    public class GraphUpdateObject
    {
        public Bounds bounds;
        public bool modifyWalkability;
        public bool setWalkability;
        public bool updatePhysics = true;

        public GraphUpdateObject(Bounds b)
        {
            bounds = b;
        }
    }

    public static class AstarMath
    {
        public static float Clamp01(float a)
        {
            return a < 0f ? 0f : (a > 1f ? 1f : a);
        }

        /// <summary>How far along the line from lineStart to lineEnd the point nearest to `point` lies (1 = at lineEnd).</summary>
        public static float NearestPointFactor(Vector3 lineStart, Vector3 lineEnd, Vector3 point)
        {
            Vector3 dir = lineEnd - lineStart;
            float sqr = dir.sqrMagnitude;
            if (sqr <= 0.000001f)
                return 0f;
            return Vector3.Dot(point - lineStart, dir) / sqr;
        }
    }
}

namespace Pathfinding.RVO
{
    [System.Flags]
    public enum RVOLayer
    {
        DefaultAgent = 1 << 0,
        Layer2 = 1 << 1,
    }

    public class RVOController : MonoBehaviour
    {
        public float radius = 5f;
        public float height = 1f;
        public float maxSpeed = 10f;
        public int maxNeighbours = 10;
        public bool enableRotation = true;
        public LayerMask mask;
        public RVOLayer layer = RVOLayer.DefaultAgent;
        public RVOLayer collidesWith = RVOLayer.DefaultAgent;

        Vector3 desiredVelocity;

        public void Move(Vector3 vel)
        {
            desiredVelocity = vel;
        }

        void Update()
        {
            Vector3 vel = new Vector3(desiredVelocity.x, 0f, desiredVelocity.z);
            float speed = vel.magnitude;
            if (speed > maxSpeed && speed > 0f)
                vel = vel * (maxSpeed / speed);
            transform.position += vel * Time.deltaTime;
        }
    }

    public class RVOSimulator : MonoBehaviour
    {
        public ThreadCount workerThreads = ThreadCount.One;
        public bool doubleBuffering;
        public bool interpolation = true;
        public float incompressibility;
        public float qualityCutoff;
        public float stepScale;
    }
}

public class AstarPath : MonoBehaviour
{
    public static AstarPath active;

    readonly List<GraphUpdateObject> updates = new List<GraphUpdateObject>();

    void Awake()
    {
        active = this;
    }

    void OnDestroy()
    {
        if (active == this)
            active = null;
    }

    public void UpdateGraphs(GraphUpdateObject ob)
    {
        if (ob != null)
            updates.Add(ob);
    }

    static bool ContainsXZ(Bounds b, Vector3 p)
    {
        Vector3 min = b.min, max = b.max;
        return p.x >= min.x && p.x <= max.x && p.z >= min.z && p.z <= max.z;
    }

    public NNInfo GetNearest(Vector3 position)
    {
        bool walkable = true;
        foreach (GraphUpdateObject ob in updates)
        {
            if (ob.modifyWalkability && ContainsXZ(ob.bounds, position))
                walkable = ob.setWalkability;
        }
        var info = new NNInfo();
        info.node = new GraphNode();
        info.node.Walkable = walkable;
        info.clampedPosition = position;
        return info;
    }
}

public class Seeker : MonoBehaviour
{
    public Path StartPath(Vector3 start, Vector3 end, OnPathDelegate callback)
    {
        var p = new ABPath();
        p.vectorPath = new List<Vector3> { start, end };
        if (callback != null)
            callback(p);
        return p;
    }
}

public class SimpleSmoothModifier : MonoBehaviour
{
}
