// Stand-in for Unity's engine (part: UnityEngine.Object — identity, "destroyed equals null", Destroy,
// Instantiate, FindObjectOfType, DontDestroyOnLoad), written from the game's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private static int s_NextInstanceID = 1;

        private string m_Name;
        private readonly int m_InstanceID;
        internal bool m_Destroyed;

        public Object()
        {
            m_InstanceID = System.Threading.Interlocked.Increment(ref s_NextInstanceID);
            m_Name = string.Empty;
        }

        public string name
        {
            get { return GetName(); }
            set { SetName(value); }
        }

        internal virtual string GetName() { return m_Name; }
        internal virtual void SetName(string value) { m_Name = value ?? string.Empty; }

        public int GetInstanceID() { return m_InstanceID; }

        public override int GetHashCode() { return m_InstanceID; }
        public override bool Equals(object other)
        {
            if (other == null) return IsNull(this);
            return ReferenceEquals(this, other);
        }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        // Unity's rule: a destroyed object compares equal to null.
        private static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_Destroyed; }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x), yNull = IsNull(y);
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }
        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public static implicit operator bool(Object exists) { return !IsNull(exists); }

        /// <summary>Destroys the object at the end of the frame (or t seconds later).</summary>
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            Lifecycle.ScheduleDestroy(obj, t);
        }
        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void DestroyObject(Object obj, float t) { Destroy(obj, t); }
        public static void DestroyObject(Object obj) { Destroy(obj, 0f); }
        /// <summary>
        /// This stub ignores the allowDestroyingAssets flag, so an asset is destroyed like any
        /// other object; Unity refuses to destroy an asset unless the flag is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) { DestroyImmediate(obj); }
        public static void DestroyImmediate(Object obj)
        {
            if (IsNull(obj)) return;
            Lifecycle.DestroyNow(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject;
            if (go == null && target is Component) go = ((Component)target).gameObject;
            if (go != null) go.transform.root.gameObject.m_DontDestroyOnLoad = true;
        }

        /// <summary>
        /// Clones an object. A GameObject (or a component's GameObject) is cloned with its whole tree:
        /// objects, components and their serialized fields (public or [SerializeField], not [NonSerialized]);
        /// references to objects inside the tree point into the clone, others are kept; arrays and lists are
        /// copied; other fields keep the values the new component's constructor gave them, as in Unity.
        /// The clone has no parent, keeps the original's world position and rotation, and is named "X(Clone)".
        /// </summary>
        public static Object Instantiate(Object original)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            return Cloner.Clone(original);
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (Object o in Scene.FindObjects(type, true)) return o;
            return null;
        }
        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
        public static Object[] FindObjectsOfType(Type type) { return new List<Object>(Scene.FindObjects(type, false)).ToArray(); }
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> list = new List<T>();
            foreach (Object o in Scene.FindObjects(typeof(T), false)) list.Add((T)o);
            return list.ToArray();
        }

        /// <summary>A copy of a non-GameObject asset (texture, material …): its fields copied.</summary>
        internal virtual Object CloneAsset()
        {
            Object copy = (Object)MemberwiseClone();
            return copy;
        }
    }

    /// <summary>Instantiate's tree copy.</summary>
    internal static class Cloner
    {
        public static Object Clone(Object original)
        {
            GameObject srcRoot = original as GameObject;
            Component srcComp = original as Component;
            if (srcComp != null) srcRoot = srcComp.gameObject;
            if (srcRoot == null)
            {
                Object asset = original.CloneAsset();
                asset.name = original.name + "(Clone)";
                return asset;
            }

            if (srcRoot.m_PrefabSource != null)
            {
                // A prefab's root: a fresh tree from its description.
                GameObject fresh = PrefabLoader.Build(srcRoot.m_PrefabSource);
                fresh.m_PrefabSource = null;
                fresh.name = srcRoot.name + "(Clone)";
                RegisterTree(fresh);
                if (fresh.activeInHierarchy) Lifecycle.ActivationChanged(fresh, true);
                return srcComp != null ? fresh.GetComponent(srcComp.GetType()) : fresh;
            }

            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            List<GameObject> created = new List<GameObject>();
            GameObject root = CopyTree(srcRoot, null, map, created);
            root.transform.localPosition = srcRoot.transform.position;
            root.transform.localRotation = srcRoot.transform.rotation;
            root.name = srcRoot.name + "(Clone)";

            foreach (KeyValuePair<Object, Object> pair in map)
            {
                if (pair.Key is Component && !(pair.Key is Transform)) CopyFields(pair.Key, pair.Value, map);
            }
            foreach (GameObject go in created) Scene.Register(go);
            if (root.activeInHierarchy) Lifecycle.ActivationChanged(root, true);

            return srcComp != null ? map[srcComp] : root;
        }

        private static void RegisterTree(GameObject go)
        {
            Scene.Register(go);
            foreach (Transform child in go.m_Transform.m_Children) RegisterTree(child.gameObject);
        }

        private static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map, List<GameObject> created)
        {
            GameObject go = new GameObject(src.name, false);
            created.Add(go);
            map[src] = go;
            map[src.transform] = go.transform;
            go.m_ActiveSelf = src.m_ActiveSelf;
            go.m_Layer = src.m_Layer;
            go.m_Tag = src.m_Tag;
            Transform t = go.transform, st = src.transform;
            if (parent != null) t.AttachTo(parent);
            t.m_LocalPosition = st.m_LocalPosition;
            t.m_LocalRotation = st.m_LocalRotation;
            t.m_LocalScale = st.m_LocalScale;
            foreach (Component c in src.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                go.AttachComponent(copy);
                Behaviour b = c as Behaviour;
                if (b != null) ((Behaviour)copy).m_Enabled = b.m_Enabled;
                map[c] = copy;
            }
            foreach (Transform child in st.m_Children) CopyTree(child.gameObject, t, map, created);
            return go;
        }

        private static bool IsEngineCore(Type t)
        {
            return t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour);
        }

        internal static bool IsSerialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsNotSerialized) return false;
            if (f.IsPublic || f.IsDefined(typeof(SerializeField), true)) return true;
            // The hidden field of a public auto-property (the stand-ins keep widget values so).
            if (f.Name.EndsWith(">k__BackingField", StringComparison.Ordinal))
            {
                // This stub treats the backing field of a public auto-property as serialized, so
                // Instantiate copies it. Unity's serializer skips such a field unless the field
                // itself carries SerializeField.
                PropertyInfo p = f.DeclaringType.GetProperty(f.Name.Substring(1, f.Name.IndexOf('>') - 1),
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                return p != null;
            }
            return false;
        }

        private static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
        {
            for (Type t = src.GetType(); t != null && !IsEngineCore(t); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!IsSerialized(f)) continue;
                    object value;
                    if (TryCopyValue(f.FieldType, f.GetValue(src), map, 0, out value)) f.SetValue(dst, value);
                }
            }
        }

        private static bool TryCopyValue(Type type, object value, Dictionary<Object, Object> map, int depth, out object result)
        {
            result = value;
            // In this stub a null field stays null in the clone. Unity's serializer turns a null
            // array or list into an empty one, and gives a null field of a serializable class a
            // new instance.
            if (value == null) return true;
            if (typeof(Object).IsAssignableFrom(type) || value is Object)
            {
                Object o = value as Object;
                Object mapped;
                if (o != null && map.TryGetValue(o, out mapped)) result = mapped;
                return true;
            }
            if (type.IsValueType || type == typeof(string)) return true;
            if (typeof(Delegate).IsAssignableFrom(type) || depth > 7) return false;
            if (type.IsArray)
            {
                Array src = (Array)value;
                if (src.Rank != 1) return false;
                Type et = type.GetElementType();
                Array copy = Array.CreateInstance(et, src.Length);
                for (int i = 0; i < src.Length; i++)
                {
                    object v;
                    if (TryCopyValue(et, src.GetValue(i), map, depth + 1, out v)) copy.SetValue(v, i);
                }
                result = copy;
                return true;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                Type et = type.GetGenericArguments()[0];
                IList copy = (IList)Activator.CreateInstance(type);
                foreach (object e in (IList)value)
                {
                    object v;
                    copy.Add(TryCopyValue(et, e, map, depth + 1, out v) ? v : null);
                }
                result = copy;
                return true;
            }
            if (type.IsClass && type.IsSerializable && !typeof(IEnumerable).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
            {
                object copy = Activator.CreateInstance(type);
                for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (!IsSerialized(f)) continue;
                        object v;
                        if (TryCopyValue(f.FieldType, f.GetValue(value), map, depth + 1, out v)) f.SetValue(copy, v);
                    }
                }
                result = copy;
                return true;
            }
            return false;
        }
    }
}
