// Stand-in for Unity's engine (part: GameObject and the scene registry), written from the game's callers.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal Transform m_Transform;
        internal bool m_ActiveSelf = true;
        internal int m_Layer;
        internal string m_Tag = "Untagged";
        internal bool m_InScene;
        internal bool m_DontDestroyOnLoad;
        internal PrefabLoader.Source m_PrefabSource;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }

        /// <summary>inScene false: a prefab asset (no lifecycle, not found by Find).</summary>
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            m_Transform = new Transform();
            AttachComponent(m_Transform);
            if (inScene) Scene.Register(this);
        }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return m_ActiveSelf; } }
        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_Transform; t != null; t = t.m_Parent)
                {
                    if (!t.gameObject.m_ActiveSelf) return false;
                }
                return true;
            }
        }
        public bool active { get { return activeInHierarchy; } }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            bool before = activeInHierarchy;
            m_ActiveSelf = value;
            bool after = activeInHierarchy;
            if (before != after && m_InScene && !m_Destroyed) Lifecycle.ActivationChanged(this, after);
        }

        /// <summary>
        /// Any number is taken here, while Unity rejects layers outside 0 to 31 with an error.
        /// </summary>
        public int layer { get { return m_Layer; } set { m_Layer = value; } }
        /// <summary>
        /// Any string is taken here, while Unity throws for a tag that is not defined in the
        /// project.
        /// </summary>
        public string tag { get { return m_Tag; } set { m_Tag = value; } }

        internal void AttachComponent(Component c)
        {
            c.m_GameObject = this;
            m_Components.Add(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null) Lifecycle.Register(mb);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        /// <summary>Adds what [RequireComponent] names first, then the component; runs Awake (and OnEnable) when the object is active.</summary>
        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(Transform)) return m_Transform;
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type t in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                {
                    if (t != null && !t.IsAbstract && GetComponent(t) == null) AddComponent(t);
                }
            }
            Component c = (Component)Activator.CreateInstance(componentType, true);
            AttachComponent(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null && m_InScene && activeInHierarchy) Lifecycle.Awaken(mb);
            return c;
        }

        // --- component look-up ---

        internal static bool Matches(Component c, Type type) { return !c.m_Destroyed && type.IsInstanceOfType(c); }

        internal static Type TypeByName(string typeName) { return TypeResolver.Find(typeName); }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
            {
                if (Matches(c, type)) return c;
            }
            return null;
        }
        public Component GetComponent(string type)
        {
            Type t = TypeByName(type);
            return t == null ? null : GetComponent(t);
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in m_Components)
            {
                if (Matches(c, typeof(T))) list.Add((T)(object)c);
            }
            return list.ToArray();
        }
        public Component[] GetComponents(Type type)
        {
            List<Component> list = new List<Component>();
            foreach (Component c in m_Components)
            {
                if (Matches(c, type)) list.Add(c);
            }
            return list.ToArray();
        }

        public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T), false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return null;
            Component c = GetComponent(type);
            if (c != null) return c;
            foreach (Transform child in m_Transform.m_Children)
            {
                c = child.gameObject.GetComponentInChildren(type, includeInactive);
                if (c != null) return c;
            }
            return null;
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            foreach (Component c in GetComponentsInChildren(typeof(T), includeInactive)) list.Add((T)(object)c);
            return list.ToArray();
        }
        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            List<Component> list = new List<Component>();
            if (includeInactive || activeInHierarchy) CollectInChildren(type, includeInactive, list);
            return list.ToArray();
        }
        private void CollectInChildren(Type type, bool includeInactive, List<Component> list)
        {
            if (!includeInactive && !m_ActiveSelf) return;
            foreach (Component c in m_Components)
            {
                if (Matches(c, type)) list.Add(c);
            }
            foreach (Transform child in m_Transform.m_Children) child.gameObject.CollectInChildren(type, includeInactive, list);
        }

        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }
        public Component GetComponentInParent(Type type)
        {
            for (Transform t = m_Transform; t != null; t = t.m_Parent)
            {
                if (!t.gameObject.activeInHierarchy) continue;
                Component c = t.gameObject.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }

        // --- Unity 4 shortcuts ---
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        // --- messages by method name ---
        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            // The message reaches the components even when the object is inactive, while Unity
            // sends no messages to inactive objects.
            if (!Messages.Send(this, methodName, value) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        public void SendMessageUpwards(string methodName, object value) { SendMessageUpwards(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            bool any = false;
            // Inactive objects on the parent chain also receive the message here, unlike Unity.
            for (Transform t = m_Transform; t != null; t = t.m_Parent) any |= Messages.Send(t.gameObject, methodName, value);
            if (!any && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // --- global look-up ---

        /// <summary>An active object by name, or by path "a/b/c" (a leading '/' means a root object).</summary>
        public static GameObject Find(string name)
        {
            if (name == null) return null;
            bool rooted = name.StartsWith("/", StringComparison.Ordinal);
            string[] parts = name.Trim('/').Split('/');
            foreach (GameObject go in Scene.Objects())
            {
                if (go.name != parts[parts.Length - 1] || !go.activeInHierarchy) continue;
                Transform t = go.m_Transform;
                bool ok = true;
                for (int i = parts.Length - 2; i >= 0 && ok; i--)
                {
                    t = t.m_Parent;
                    ok = t != null && t.name == parts[i];
                }
                if (ok && rooted && t.m_Parent != null) ok = false;
                if (ok) return go;
            }
            return null;
        }
    }

    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1
    }

    /// <summary>The live objects of the scene, in creation order (prefab assets are not in it).</summary>
    internal static class Scene
    {
        private static readonly List<GameObject> s_Objects = new List<GameObject>();

        public static void Register(GameObject go)
        {
            go.m_InScene = true;
            s_Objects.Add(go);
        }
        public static void Unregister(GameObject go) { s_Objects.Remove(go); }

        public static GameObject[] Objects() { return s_Objects.ToArray(); }

        public static void Clear() { s_Objects.Clear(); }

        public static int RootIndex(Transform t)
        {
            int i = 0;
            foreach (GameObject go in s_Objects)
            {
                if (go.m_Transform.m_Parent != null) continue;
                if (ReferenceEquals(go.m_Transform, t)) return i;
                i++;
            }
            return 0;
        }

        public static IEnumerable<Object> FindObjects(Type type, bool first)
        {
            bool isGo = type == typeof(GameObject) || type == typeof(Object);
            foreach (GameObject go in Objects())
            {
                if (go.m_Destroyed || !go.activeInHierarchy) continue;
                if (isGo && type == typeof(GameObject)) { yield return go; continue; }
                foreach (Component c in go.m_Components.ToArray())
                {
                    if (GameObject.Matches(c, type)) yield return c;
                }
            }
        }
    }

    /// <summary>Types named by string (GetComponent("X"), prefab descriptions), looked up in all loaded assemblies.</summary>
    internal static class TypeResolver
    {
        private static readonly Dictionary<string, Type> s_Cache = new Dictionary<string, Type>();

        public static Type Find(string typeName)
        {
            if (string.IsNullOrEmpty(typeName)) return null;
            Type found;
            lock (s_Cache)
            {
                if (s_Cache.TryGetValue(typeName, out found)) return found;
            }
            found = Type.GetType(typeName, false);
            if (found == null)
            {
                foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    found = asm.GetType(typeName, false);
                    if (found != null) break;
                }
            }
            if (found == null)
            {
                foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] types;
                    try { types = asm.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types; }
                    foreach (Type t in types)
                    {
                        if (t != null && t.Name == typeName && typeof(Object).IsAssignableFrom(t)) { found = t; break; }
                    }
                    if (found != null) break;
                }
            }
            if (found != null)
            {
                lock (s_Cache) s_Cache[typeName] = found;
            }
            return found;
        }
    }

    /// <summary>Calls a method by name on every MonoBehaviour of an object (SendMessage and kin).</summary>
    internal static class Messages
    {
        public static bool Send(GameObject go, string methodName, object value)
        {
            bool any = false;
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed) continue;
                MethodInfo m = FindMethod(mb.GetType(), methodName, value);
                if (m == null) continue;
                any = true;
                Lifecycle.Call(m, mb, m.GetParameters().Length == 0 ? null : new[] { value });
            }
            return any;
        }

        public static MethodInfo FindMethod(Type type, string name, object arg)
        {
            MethodInfo best = null;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 1 && (arg == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(arg))) return m;
                    if (ps.Length == 0 && best == null) best = m;
                }
            }
            return best;
        }
    }
}
