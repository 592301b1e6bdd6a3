// Stand-in for Unity's engine (part: the legacy Animation — a clip plays on the frame loop for its length,
// at its state's speed, by its wrap mode, sends its events and sets the local positions that its curves move
// (a clip described in place); nothing else is sampled, blended or layered),
// written from the game's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum WrapMode
    {
        Default = 0,
        Once = 1,
        Loop = 2,
        PingPong = 4,
        ClampForever = 8
    }

    public enum AnimationCullingType
    {
        AlwaysAnimate = 0,
        BasedOnRenderers = 1
    }

    /// <summary>A reference compared by identity (AnimationState).</summary>
    public class TrackedReference
    {
        public static bool operator ==(TrackedReference x, TrackedReference y) { return ReferenceEquals(x, y); }
        public static bool operator !=(TrackedReference x, TrackedReference y) { return !ReferenceEquals(x, y); }
        public override bool Equals(object o) { return ReferenceEquals(this, o); }
        public override int GetHashCode() { return base.GetHashCode(); }
    }

    public sealed class AnimationState : TrackedReference
    {
        internal bool m_Playing;
        /// <summary>Played and not yet advanced: its first step also sends the events at or before its time (at or before 0: all of them).</summary>
        internal bool m_Fresh;

        internal AnimationState(string name, AnimationClip clip) { this.name = name; this.clip = clip; }

        public string name { get; set; }
        public AnimationClip clip { get; private set; }
        public float speed { get; set; } = 1f;
        public float time { get; set; }
        public float length { get { return clip != null ? clip.length : 0f; } }
        public WrapMode wrapMode { get; set; }
    }

    /// <summary>
    /// Plays one clip at a time: Play/CrossFade start the named state's clip (or the default clip) and stop the
    /// others; each frame, after Update, a playing state's time goes on by Time.deltaTime × its speed, and the
    /// clip's events whose time it passes are sent (SendMessage to this object, with the parameter the
    /// receiver takes) and its curves set what they move. At its length a Once clip stops and rewinds, a Loop (or PingPong) clip starts over, a
    /// ClampForever clip stays playing. The default clip plays by itself the first time the object runs, unless
    /// the code played or stopped it first. Other clips, asked for by name, are blank placeholders (length 0:
    /// played, their events at or before 0 are sent and they stop).
    /// </summary>
    public class Animation : Behaviour, IEnumerable
    {
        private List<AnimationState> m_States;
        [SerializeField] private WrapMode m_WrapMode;
        internal bool m_Touched;

        public Animation() { Animations.Created(this); }

        public AnimationClip clip { get; set; }
        public AnimationCullingType cullingType { get; set; }
        public bool playAutomatically { get; set; } = true;

        /// <summary>Setting it sets every state's wrap mode (a state played later takes its clip's, else this one).</summary>
        public WrapMode wrapMode
        {
            get { return m_WrapMode; }
            set
            {
                m_WrapMode = value;
                foreach (AnimationState s in States()) s.wrapMode = value;
            }
        }

        public bool isPlaying { get { return States().Exists(s => s.m_Playing); } }

        private List<AnimationState> States()
        {
            if (m_States != null) return m_States;
            m_States = new List<AnimationState>();
            if (clip != null) m_States.Add(new AnimationState(clip.name, clip));
            return m_States;
        }

        private AnimationState State(string name)
        {
            AnimationState state = States().Find(s => s.name == name);
            if (state != null) return state;
            state = new AnimationState(name, clip != null && clip.name == name ? clip : new AnimationClip { name = name });
            m_States.Add(state);
            return state;
        }

        public AnimationState this[string name] { get { return State(name); } }
        public AnimationClip GetClip(string name) { return State(name).clip; }

        public bool Play() { return clip != null && Play(clip.name); }

        /// <summary>Starts the state (one already playing goes on from its time) and stops the others.</summary>
        public bool Play(string animation)
        {
            m_Touched = true;
            AnimationState state = State(animation);
            foreach (AnimationState s in States())
            {
                if (s != state) Halt(s);
            }
            if (!state.m_Playing)
            {
                state.m_Playing = true;
                state.m_Fresh = true;
                Animations.Started(this);
            }
            return true;
        }

        public void CrossFade(string animation) { Play(animation); }

        public void Stop()
        {
            m_Touched = true;
            foreach (AnimationState s in States()) Halt(s);
        }

        public void Stop(string name)
        {
            m_Touched = true;
            Halt(State(name));
        }

        public bool IsPlaying(string name)
        {
            AnimationState state = States().Find(s => s.name == name);
            return state != null && state.m_Playing;
        }

        public IEnumerator GetEnumerator() { return States().ToArray().GetEnumerator(); }

        private static void Halt(AnimationState s)
        {
            s.m_Playing = false;
            s.m_Fresh = false;
            s.time = 0f;
        }

        private WrapMode WrapOf(AnimationState s)
        {
            if (s.wrapMode != WrapMode.Default) return s.wrapMode;
            if (s.clip != null && s.clip.wrapMode != WrapMode.Default) return s.clip.wrapMode;
            return m_WrapMode;
        }

        internal bool Runs
        {
            get { return !m_Destroyed && m_Enabled && m_GameObject != null && m_GameObject.m_InScene && m_GameObject.activeInHierarchy; }
        }

        /// <summary>Advances the playing state by this frame and sends the events its time passes; false once nothing plays.</summary>
        internal bool Step(float deltaTime)
        {
            AnimationState state = States().Find(s => s.m_Playing);
            if (state == null) return false;
            float dt = deltaTime * state.speed;
            if (dt <= 0f && !state.m_Fresh)
            {
                state.time += dt;
                return true;
            }
            float length = state.length;
            WrapMode wrap = WrapOf(state);
            bool loops = (wrap == WrapMode.Loop || wrap == WrapMode.PingPong) && length > 0f;
            float to = state.time + Math.Max(0f, dt);
            // The first step from the start takes the events at or before 0 too; each round of a loop takes those at 0.
            bool inclusive = state.m_Fresh;
            float lower = inclusive && state.time <= 0f ? float.NegativeInfinity : state.time;
            state.m_Fresh = false;
            for (int round = 0; ; round++)
            {
                if (!Send(state, lower, inclusive, Math.Min(to, length))) return isPlaying;
                if (!loops || to < length || round > 100) break;
                to -= length;
                lower = 0f;
                inclusive = true;
            }
            Sample(state.clip, Math.Min(to, length));
            if (wrap == WrapMode.ClampForever || loops) state.time = to;
            else if (to >= length) Halt(state);
            else state.time = to;
            return isPlaying;
        }

        /// <summary>Sets what the clip's curves move to their values at this time.</summary>
        private void Sample(AnimationClip clip, float time)
        {
            if (clip == null) return;
            foreach (AnimationClip.Curve c in clip.curves)
            {
                Transform t = c.path.Length == 0 ? transform : transform.Find(c.path);
                if (t == null) continue;
                Vector3 p = t.localPosition;
                p["xyz".IndexOf(c.property[c.property.Length - 1])] = c.Evaluate(time);
                t.localPosition = p;
            }
        }

        /// <summary>Sends, in time order, the clip's events in (lower, upper] (from lower itself when inclusive); false when an event stopped or replaced the state.</summary>
        private bool Send(AnimationState state, float lower, bool inclusive, float upper)
        {
            if (state.clip == null) return true;
            List<AnimationEvent> due = state.clip.m_Events.FindAll(e => (inclusive ? e.time >= lower : e.time > lower) && e.time <= upper);
            due.Sort((a, b) => a.time.CompareTo(b.time));
            foreach (AnimationEvent e in due)
            {
                Animations.Fire(m_GameObject, e);
                if (!state.m_Playing || state.m_Fresh || m_Destroyed) return false;
            }
            return true;
        }
    }

    /// <summary>The animations on the frame loop: the default clips that play by themselves, the playing ones advanced each frame, the events sent.</summary>
    internal static class Animations
    {
        private static readonly List<Animation> s_Unstarted = new List<Animation>();
        private static readonly List<Animation> s_Playing = new List<Animation>();

        internal static void Created(Animation a) { s_Unstarted.Add(a); }

        internal static void Started(Animation a)
        {
            if (!s_Playing.Contains(a)) s_Playing.Add(a);
        }

        internal static void Clear()
        {
            s_Unstarted.Clear();
            s_Playing.Clear();
        }

        /// <summary>Once a frame, after Update: the default clips of animations that run for the first time start, then each playing animation steps.</summary>
        internal static void Tick()
        {
            foreach (Animation a in s_Unstarted.ToArray())
            {
                if (a.m_Destroyed) { s_Unstarted.Remove(a); continue; }
                if (!a.Runs) continue;
                s_Unstarted.Remove(a);
                if (a.playAutomatically && a.clip != null && !a.m_Touched) a.Play();
            }
            float dt = Time.deltaTime;
            foreach (Animation a in s_Playing.ToArray())
            {
                if (a.m_Destroyed) { s_Playing.Remove(a); continue; }
                if (!a.Runs) continue;
                if (!a.Step(dt)) s_Playing.Remove(a);
            }
        }

        /// <summary>
        /// An event sent as Unity does: to each component of the object with a method of its name, with the
        /// parameter its type asks for (none, the event, its object, string, int or float).
        /// </summary>
        internal static void Fire(GameObject go, AnimationEvent e)
        {
            bool any = false;
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed) continue;
                MethodInfo m = Find(mb.GetType(), e.functionName);
                if (m == null) continue;
                any = true;
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length == 0) { Lifecycle.Call(m, mb, null); continue; }
                Type t = ps[0].ParameterType;
                object arg;
                if (t == typeof(AnimationEvent)) arg = e;
                else if (typeof(Object).IsAssignableFrom(t)) arg = t.IsInstanceOfType(e.objectReferenceParameter) ? e.objectReferenceParameter : null;
                else if (t == typeof(string)) arg = e.stringParameter;
                else if (t == typeof(int)) arg = e.intParameter;
                else if (t == typeof(float)) arg = e.floatParameter;
                else
                {
                    Debug.LogError("AnimationEvent '" + e.functionName + "' on '" + go.name + "': a parameter of type " + t.Name + " is not supported.");
                    continue;
                }
                Lifecycle.Call(m, mb, new[] { arg });
            }
            if (!any) Debug.LogError("'" + go.name + "' AnimationEvent '" + e.functionName + "' has no receiver! Are you missing a component?");
        }

        private static MethodInfo Find(Type type, string name)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && m.GetParameters().Length <= 1) return m;
                }
            }
            return null;
        }
    }
}
