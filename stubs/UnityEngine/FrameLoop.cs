// Stand-in for Unity's engine (part: the frame loop — EngineHost, the lifecycle calls, coroutines and
// their yield instructions, Invoke, animations' steps, Destroy at the end of the frame, Time on a real
// clock), written from the game's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The host's entry to the stand-in engine (used by the Player program and by tests).
    /// Each frame: FixedUpdate (by fixed steps of Time.fixedDeltaTime) and WaitForFixedUpdate coroutines;
    /// Start for components not yet started, then Update; coroutines waiting on null, WaitForSeconds,
    /// another coroutine, WWW or AsyncOperation; due Invoke calls; playing animations step; LateUpdate; WaitForEndOfFrame coroutines;
    /// then the objects given to Destroy are destroyed and a level asked for with Application.LoadLevel loads.
    /// Only active objects with enabled components get Start/Update/LateUpdate. An exception in a callback or
    /// coroutine is logged with Debug.LogException and the frame goes on.
    /// </summary>
    public static class EngineHost
    {
        internal static volatile bool s_QuitRequested;

        /// <summary>The game's resources folder; when null, $GAME_RESOURCES or the "Assembly-CSharp/Resources" found walking up from the current directory.</summary>
        public static string ResourcesPath { get; set; }

        /// <summary>Every message that Debug writes: (text, stack trace, type).</summary>
        public static event Action<string, string, LogType> LogMessage;

        internal static void RaiseLog(string text, string trace, LogType type)
        {
            Action<string, string, LogType> h = LogMessage;
            if (h != null) h(text, trace, type);
        }

        /// <summary>A level loaded (its name; additive ones too), before its load operation completes: the host builds the level's objects.</summary>
        public static event Action<string> LevelLoaded;

        internal static void RaiseLevelLoaded(string name)
        {
            Action<string> h = LevelLoaded;
            if (h != null) h(name);
        }

        /// <summary>True once Application.Quit was called (Run then returns).</summary>
        public static bool QuitRequested { get { return s_QuitRequested; } }

        /// <summary>Runs one frame.</summary>
        public static void RunFrame() { Lifecycle.RunFrame(); }

        /// <summary>
        /// Runs frames, at most targetFrameRate a second (0: no pause between frames), until `until` returns true
        /// (checked before each frame; null: never), Application.Quit is called, or timeoutSeconds of real time
        /// have passed (0 or less: no limit). Returns true when `until` became true.
        /// </summary>
        public static bool Run(Func<bool> until, float timeoutSeconds = 0f, int targetFrameRate = 60)
        {
            Stopwatch watch = Stopwatch.StartNew();
            double frameSeconds = targetFrameRate > 0 ? 1.0 / targetFrameRate : 0.0;
            while (true)
            {
                if (until != null && until()) return true;
                if (s_QuitRequested) return false;
                if (timeoutSeconds > 0f && watch.Elapsed.TotalSeconds >= timeoutSeconds) return false;
                double start = watch.Elapsed.TotalSeconds;
                RunFrame();
                double rest = frameSeconds - (watch.Elapsed.TotalSeconds - start);
                if (rest > 0.001) System.Threading.Thread.Sleep(TimeSpan.FromSeconds(rest));
            }
        }

        /// <summary>
        /// Puts a finger on the collider (null: lifts it) at the point of the screen where the main
        /// camera shows the collider's centre, and returns that point: while it is there, a ray that a
        /// camera casts from that point hits the collider (Physics). A tap (FingerGestures.Tap) puts it
        /// there and lifts it.
        /// </summary>
        public static Vector2 PutFinger(Collider on)
        {
            return PutFinger(on, on == null ? Vector3.zero : on.bounds.center);
        }

        /// <summary>As PutFinger(on), at the point of the screen that shows this point of the collider, which the ray hits.</summary>
        public static Vector2 PutFinger(Collider on, Vector3 point)
        {
            Physics.s_FingerOn = on;
            Physics.s_FingerPoint = point;
            if (on == null) return Physics.s_FingerAt = Vector2.zero;
            Vector3 at = Camera.main.WorldToScreenPoint(point);
            return Physics.s_FingerAt = new Vector2(at.x, at.y);
        }

        /// <summary>
        /// A finger pressed on the screen (a host's or a test's touch): runs the frame in which it comes
        /// down, where Input tells a touch that began and the left button down.
        /// </summary>
        public static void PressScreen()
        {
            Input.s_DownFrame = Time.frameCount + 1;
            RunFrame();
        }

        /// <summary>The host goes to the background (true) or comes back (false): OnApplicationPause(paused) on the live components of active objects, as the engine sends it.</summary>
        public static void Pause(bool paused) { Lifecycle.ApplicationPause(paused); }

        /// <summary>
        /// Starts over: every object is destroyed (OnDestroy runs), coroutines, Invoke calls and the loaded
        /// prefabs are dropped, the clock and frame count start again and the quit request is cleared; the
        /// host's LogMessage and LevelLoaded handlers stay.
        /// </summary>
        public static void Reset()
        {
            foreach (GameObject go in Scene.Objects())
            {
                if (go.m_Transform.m_Parent == null) Lifecycle.DestroyNow(go);
            }
            Scene.Clear();
            Lifecycle.Clear();
            Coroutines.Clear();
            Invokes.Clear();
            Animations.Clear();
            Resources.ClearCache();
            Application.ResetState();
            Time.ResetClock();
            PutFinger(null);
            Input.s_DownFrame = -1;
            s_QuitRequested = false;
        }
    }

    public static class Time
    {
        private static Stopwatch s_Clock = Stopwatch.StartNew();
        private static double s_LastFrameReal;
        private static bool s_InFixedStep;
        private static float s_DeltaTime;
        private static float s_UnscaledDeltaTime;
        private static float s_Time;
        private static float s_UnscaledTime;
        private static float s_FixedTime;
        private static int s_FrameCount;

        public static float timeScale = 1f;
        public static float fixedDeltaTime = 0.02f;
        public static float maximumDeltaTime = 0.3333333f;

        public static float deltaTime { get { return s_InFixedStep ? fixedDeltaTime : s_DeltaTime; } }
        internal static float unscaledDeltaTime { get { return s_UnscaledDeltaTime; } }
        public static float time { get { return s_InFixedStep ? s_FixedTime : s_Time; } }
        internal static float unscaledTime { get { return s_UnscaledTime; } }
        internal static float fixedTime { get { return s_FixedTime; } }
        public static int frameCount { get { return s_FrameCount; } }
        public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }

        internal static void ResetClock()
        {
            s_Clock = Stopwatch.StartNew();
            s_LastFrameReal = 0;
            s_DeltaTime = s_UnscaledDeltaTime = s_Time = s_UnscaledTime = s_FixedTime = 0f;
            s_FrameCount = 0;
            timeScale = 1f;
        }

        internal static void BeginFrame()
        {
            double now = s_Clock.Elapsed.TotalSeconds;
            float real = (float)(now - s_LastFrameReal);
            s_LastFrameReal = now;
            s_UnscaledDeltaTime = Math.Min(real, maximumDeltaTime);
            s_DeltaTime = s_UnscaledDeltaTime * timeScale;
            s_UnscaledTime += s_UnscaledDeltaTime;
            s_Time += s_DeltaTime;
            s_FrameCount++;
        }

        /// <summary>True while there is a fixed step due; advances fixed time by one step.</summary>
        internal static bool NextFixedStep()
        {
            if (fixedDeltaTime <= 0f || s_FixedTime + fixedDeltaTime > s_Time) return false;
            s_FixedTime += fixedDeltaTime;
            return true;
        }
        internal static void SetFixedStep(bool inStep) { s_InFixedStep = inStep; }
        internal static void CatchUpFixed() { if (s_Time - s_FixedTime > maximumDeltaTime) s_FixedTime = s_Time - maximumDeltaTime; }
    }

    /// <summary>The lifecycle calls (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy).</summary>
    internal static class Lifecycle
    {
        private sealed class Methods
        {
            public MethodInfo Awake, Start, Update, LateUpdate, FixedUpdate, OnEnable, OnDisable, OnDestroy, OnApplicationQuit;
        }

        private static readonly Dictionary<Type, Methods> s_Methods = new Dictionary<Type, Methods>();
        private static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        private static readonly List<KeyValuePair<Object, float>> s_PendingDestroy = new List<KeyValuePair<Object, float>>();

        private static MethodInfo Find(Type type, string name)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null) return m;
            }
            return null;
        }

        private static Methods Of(MonoBehaviour mb)
        {
            Type type = mb.GetType();
            Methods m;
            lock (s_Methods)
            {
                if (!s_Methods.TryGetValue(type, out m))
                {
                    m = new Methods
                    {
                        Awake = Find(type, "Awake"), Start = Find(type, "Start"), Update = Find(type, "Update"),
                        LateUpdate = Find(type, "LateUpdate"), FixedUpdate = Find(type, "FixedUpdate"),
                        OnEnable = Find(type, "OnEnable"), OnDisable = Find(type, "OnDisable"),
                        OnDestroy = Find(type, "OnDestroy"), OnApplicationQuit = Find(type, "OnApplicationQuit")
                    };
                    s_Methods[type] = m;
                }
            }
            return m;
        }

        /// <summary>Calls a method; an exception is logged and null returned.</summary>
        internal static object Call(MethodInfo m, object target, object[] args)
        {
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            return null;
        }

        private static void CallLifecycle(MethodInfo m, MonoBehaviour mb)
        {
            if (m == null) return;
            object r = Call(m, mb, null);
            IEnumerator routine = r as IEnumerator;
            if (routine != null && !mb.m_Destroyed && mb.gameObject.activeInHierarchy) Coroutines.Start(mb, routine, null);
        }

        internal static void Register(MonoBehaviour mb) { s_Behaviours.Add(mb); }

        internal static void Clear()
        {
            s_Behaviours.Clear();
            s_PendingDestroy.Clear();
        }

        /// <summary>Awake once; then OnEnable when enabled.</summary>
        internal static void Awaken(MonoBehaviour mb)
        {
            if (!mb.m_Awoken)
            {
                mb.m_Awoken = true;
                CallLifecycle(Of(mb).Awake, mb);
            }
            if (mb.m_Enabled && !mb.m_Destroyed && !mb.m_OnEnableCalled && mb.gameObject.activeInHierarchy)
            {
                mb.m_OnEnableCalled = true;
                CallLifecycle(Of(mb).OnEnable, mb);
            }
        }

        internal static void Disable(MonoBehaviour mb)
        {
            if (!mb.m_OnEnableCalled) return;
            mb.m_OnEnableCalled = false;
            CallLifecycle(Of(mb).OnDisable, mb);
        }

        /// <summary>An object's active-in-hierarchy state changed: wake or enable, or disable and stop coroutines, down the tree.</summary>
        internal static void ActivationChanged(GameObject go, bool nowActive)
        {
            if (go.m_Destroyed) return;
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed) continue;
                if (nowActive)
                {
                    if (go.activeInHierarchy) Awaken(mb);
                }
                else
                {
                    Disable(mb);
                    Coroutines.StopAll(mb);
                }
            }
            foreach (Transform child in go.m_Transform.m_Children.ToArray())
            {
                if (child.gameObject.m_ActiveSelf) ActivationChanged(child.gameObject, nowActive);
            }
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_PendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + Math.Max(0f, delay)));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed) return;
            GameObject go = obj as GameObject;
            if (go != null)
            {
                DestroyGameObject(go, go.m_InScene && go.activeInHierarchy);
                go.m_Transform.AttachTo(null);
                return;
            }
            Component c = obj as Component;
            if (c != null)
            {
                if (c is Transform)
                {
                    Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
                    return;
                }
                DestroyComponent(c);
                if (c.m_GameObject != null) c.m_GameObject.m_Components.Remove(c);
                return;
            }
            obj.m_Destroyed = true;
        }

        private static void DestroyGameObject(GameObject go, bool wasActive)
        {
            foreach (Component c in go.m_Components.ToArray())
            {
                if (!(c is Transform)) DestroyComponent(c);
            }
            foreach (Transform child in go.m_Transform.m_Children.ToArray())
            {
                DestroyGameObject(child.gameObject, wasActive && child.gameObject.m_ActiveSelf);
            }
            go.m_Transform.m_Destroyed = true;
            go.m_Destroyed = true;
            Scene.Unregister(go);
        }

        private static void DestroyComponent(Component c)
        {
            if (c.m_Destroyed) return;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                Disable(mb);
                Coroutines.StopAll(mb);
                Invokes.Cancel(mb, null);
                if (mb.m_Awoken) CallLifecycle(Of(mb).OnDestroy, mb);
                s_Behaviours.Remove(mb);
            }
            c.m_Destroyed = true;
        }

        private static bool Runs(MonoBehaviour mb)
        {
            return !mb.m_Destroyed && mb.m_Enabled && mb.m_Awoken && mb.gameObject != null && mb.gameObject.m_InScene && mb.gameObject.activeInHierarchy;
        }

        internal static void RunFrame()
        {
            Time.BeginFrame();
            MonoBehaviour[] all;

            // Fixed steps.
            Time.CatchUpFixed();
            while (Time.NextFixedStep())
            {
                Time.SetFixedStep(true);
                try
                {
                    foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                    {
                        MethodInfo m = Of(mb).FixedUpdate;
                        if (m != null && mb.m_Started && Runs(mb)) CallLifecycle(m, mb);
                    }
                    Coroutines.Resume(Coroutines.Phase.FixedUpdate);
                }
                finally
                {
                    Time.SetFixedStep(false);
                }
            }

            // Start, then Update.
            all = s_Behaviours.ToArray();
            foreach (MonoBehaviour mb in all)
            {
                if (!mb.m_Started && Runs(mb))
                {
                    mb.m_Started = true;
                    CallLifecycle(Of(mb).Start, mb);
                }
            }
            foreach (MonoBehaviour mb in all)
            {
                MethodInfo m = Of(mb).Update;
                if (m != null && mb.m_Started && Runs(mb)) CallLifecycle(m, mb);
            }

            Coroutines.Resume(Coroutines.Phase.Update);
            Invokes.RunDue();
            Animations.Tick();

            foreach (MonoBehaviour mb in all)
            {
                MethodInfo m = Of(mb).LateUpdate;
                if (m != null && mb.m_Started && Runs(mb)) CallLifecycle(m, mb);
            }

            Coroutines.Resume(Coroutines.Phase.EndOfFrame);

            // Delayed destroys.
            if (s_PendingDestroy.Count > 0)
            {
                float now = Time.time;
                List<KeyValuePair<Object, float>> due = s_PendingDestroy.FindAll(p => p.Value <= now);
                s_PendingDestroy.RemoveAll(p => p.Value <= now);
                foreach (KeyValuePair<Object, float> p in due) DestroyNow(p.Key);
            }

            Application.RunPendingLevelLoad();
        }

        /// <summary>OnApplicationQuit on every live component (Application.Quit).</summary>
        internal static void ApplicationQuit()
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (!mb.m_Destroyed) CallLifecycle(Of(mb).OnApplicationQuit, mb);
            }
        }

        /// <summary>OnApplicationPause(paused) on every live component of an active object (EngineHost.Pause).</summary>
        internal static void ApplicationPause(bool paused)
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Destroyed || !mb.gameObject.activeInHierarchy) continue;
                MethodInfo m = Messages.FindMethod(mb.GetType(), "OnApplicationPause", paused);
                if (m != null) Call(m, mb, m.GetParameters().Length == 0 ? null : new object[] { paused });
            }
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class WaitForFixedUpdate : YieldInstruction
    {
    }

    /// <summary>A running coroutine; yield it to wait until it ends.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_Owner;
        internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal IEnumerator m_Routine;
        internal string m_MethodName;
        internal bool m_Done;
        internal Coroutines.Phase m_Phase;
        internal int m_ResumeFrame;
        internal float m_ResumeTime;
        internal object m_WaitFor;

        internal Coroutine() { }
    }

    /// <summary>A loading operation (levels, assets); yield it to wait until isDone.</summary>
    public class AsyncOperation : YieldInstruction
    {
        internal bool m_IsDone;
        internal float m_Progress;

        public bool isDone { get { return m_IsDone; } }
        public float progress { get { return m_IsDone ? 1f : m_Progress; } }
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; } = true;

        internal void Complete()
        {
            m_Progress = 1f;
            m_IsDone = true;
        }
    }

    /// <summary>The coroutine scheduler.</summary>
    internal static class Coroutines
    {
        internal enum Phase { Update, FixedUpdate, EndOfFrame, Seconds, Waiting }

        private static readonly List<Coroutine> s_Running = new List<Coroutine>();

        internal static void Clear() { s_Running.Clear(); }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            Coroutine c = new Coroutine { m_Owner = owner, m_Routine = routine, m_MethodName = methodName };
            c.m_Stack.Push(routine);
            s_Running.Add(c);
            Step(c);
            return c;
        }

        private static void Finish(Coroutine c)
        {
            c.m_Done = true;
            c.m_Stack.Clear();
            s_Running.Remove(c);
        }

        /// <summary>Runs the coroutine up to its next yield and files what it waits for.</summary>
        private static void Step(Coroutine c)
        {
            while (!c.m_Done)
            {
                IEnumerator top = c.m_Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Finish(c);
                    return;
                }
                if (c.m_Done) return;
                if (!moved)
                {
                    c.m_Stack.Pop();
                    if (c.m_Stack.Count == 0) { Finish(c); return; }
                    continue;
                }
                object y = top.Current;
                IEnumerator nested = y as IEnumerator;
                if (nested != null) { c.m_Stack.Push(nested); continue; }
                c.m_WaitFor = null;
                if (y is WaitForSeconds)
                {
                    c.m_Phase = Phase.Seconds;
                    c.m_ResumeTime = Time.time + ((WaitForSeconds)y).m_Seconds;
                }
                else if (y is WaitForEndOfFrame) c.m_Phase = Phase.EndOfFrame;
                else if (y is WaitForFixedUpdate) c.m_Phase = Phase.FixedUpdate;
                else if (y is Coroutine || y is AsyncOperation || y is WWW)
                {
                    c.m_Phase = Phase.Waiting;
                    c.m_WaitFor = y;
                }
                else c.m_Phase = Phase.Update;
                c.m_ResumeFrame = Time.frameCount + (c.m_Phase == Phase.EndOfFrame ? 0 : 1);
                return;
            }
        }

        private static bool Ready(Coroutine c, Phase phase)
        {
            if (c.m_Done || Time.frameCount < c.m_ResumeFrame) return false;
            switch (c.m_Phase)
            {
                case Phase.Seconds:
                    return phase == Phase.Update && Time.time >= c.m_ResumeTime;
                case Phase.Waiting:
                    if (phase != Phase.Update) return false;
                    Coroutine other = c.m_WaitFor as Coroutine;
                    if (other != null) return other.m_Done;
                    AsyncOperation op = c.m_WaitFor as AsyncOperation;
                    if (op != null) return op.isDone;
                    WWW www = c.m_WaitFor as WWW;
                    return www == null || www.isDone;
                default:
                    return c.m_Phase == phase;
            }
        }

        internal static void Resume(Phase phase)
        {
            // A coroutine that waits on another one resumes in the same pass when that one ends.
            bool again = true;
            while (again)
            {
                again = false;
                foreach (Coroutine c in s_Running.ToArray())
                {
                    if (!Ready(c, phase)) continue;
                    if (c.m_Owner == null || c.m_Owner.m_Destroyed) { Finish(c); continue; }
                    Step(c);
                    if (c.m_Done && phase == Phase.Update) again = true;
                }
            }
        }

        internal static void Stop(MonoBehaviour owner, string methodName)
        {
            foreach (Coroutine c in s_Running.ToArray())
            {
                if (ReferenceEquals(c.m_Owner, owner) && c.m_MethodName == methodName) Finish(c);
            }
        }

        internal static void Stop(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine c in s_Running.ToArray())
            {
                if (ReferenceEquals(c.m_Owner, owner) && ReferenceEquals(c.m_Routine, routine)) Finish(c);
            }
        }

        internal static void Stop(MonoBehaviour owner, Coroutine routine)
        {
            if (routine != null && ReferenceEquals(routine.m_Owner, owner)) Finish(routine);
        }

        internal static void StopAll(MonoBehaviour owner)
        {
            foreach (Coroutine c in s_Running.ToArray())
            {
                if (ReferenceEquals(c.m_Owner, owner)) Finish(c);
            }
        }
    }

    /// <summary>MonoBehaviour.Invoke and InvokeRepeating.</summary>
    internal static class Invokes
    {
        private sealed class Entry
        {
            public MonoBehaviour Target;
            public string Method;
            public float Time;
            public float Repeat;
        }

        private static readonly List<Entry> s_Entries = new List<Entry>();

        internal static void Clear() { s_Entries.Clear(); }

        internal static void Add(MonoBehaviour target, string method, float delay, float repeat)
        {
            s_Entries.Add(new Entry { Target = target, Method = method, Time = UnityEngine.Time.time + delay, Repeat = repeat });
        }

        internal static void Cancel(MonoBehaviour target, string method)
        {
            s_Entries.RemoveAll(e => ReferenceEquals(e.Target, target) && (method == null || e.Method == method));
        }

        internal static bool IsInvoking(MonoBehaviour target, string method)
        {
            return s_Entries.Exists(e => ReferenceEquals(e.Target, target) && e.Method == method);
        }

        internal static void RunDue()
        {
            float now = UnityEngine.Time.time;
            foreach (Entry e in s_Entries.ToArray())
            {
                if (e.Time > now || !s_Entries.Contains(e)) continue;
                if (e.Repeat > 0f) e.Time += e.Repeat;
                else s_Entries.Remove(e);
                if (e.Target == null) { s_Entries.Remove(e); continue; }
                MethodInfo m = Messages.FindMethod(e.Target.GetType(), e.Method, null);
                if (m == null || m.GetParameters().Length != 0)
                {
                    Debug.LogError("Trying to Invoke method: " + e.Target.GetType().Name + "." + e.Method + " couldn't be called.");
                    continue;
                }
                Lifecycle.Call(m, e.Target, null);
            }
        }
    }
}
