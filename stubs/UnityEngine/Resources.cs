// Stand-in for Unity's engine (part: Resources — text assets, prefabs built from plain text descriptions,
// blank placeholders for missing art — and WWW for file:// and local http:// URLs), written from the game's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// Reads the game's resources folder: EngineHost.ResourcesPath if set, else $GAME_RESOURCES, else the first
    /// "Assembly-CSharp/Resources" found walking up from the current directory (then from the program's folder).
    /// Load(path, type):
    ///   - a prefab (GameObject, or a component type: that component of the prefab's root) from
    ///     "&lt;path&gt;.prefab.json" (format: see PrefabLoader);
    ///   - a TextAsset from "&lt;path&gt;.txt|.bytes|.json|.xml|.csv|.html|.htm|.yaml|.fnt";
    ///   - for an art type (Texture, Texture2D, Material, Shader, Font, AudioClip, Mesh, AnimationClip …) a blank
    ///     placeholder of that type named after the path; a component type with no description gives a blank
    ///     object that holds that component;
    ///   - otherwise null. Loaded assets are cached by path, as Unity keeps one asset per path.
    /// </summary>
    public static class Resources
    {
        private static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();
        private static readonly string[] s_TextExtensions = { ".txt", ".bytes", ".json", ".xml", ".csv", ".html", ".htm", ".yaml", ".fnt" };

        internal static void ClearCache()
        {
            lock (s_Cache) s_Cache.Clear();
        }

        internal static string RootFolder()
        {
            if (!string.IsNullOrEmpty(EngineHost.ResourcesPath)) return EngineHost.ResourcesPath;
            string env = Environment.GetEnvironmentVariable("GAME_RESOURCES");
            if (!string.IsNullOrEmpty(env)) return env;
            foreach (string start in new[] { Environment.CurrentDirectory, AppDomain.CurrentDomain.BaseDirectory })
            {
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                {
                    string candidate = Path.Combine(Path.Combine(d.FullName, "Assembly-CSharp"), "Resources");
                    if (Directory.Exists(candidate)) return candidate;
                }
            }
            return Path.Combine(Path.Combine(Environment.CurrentDirectory, "Assembly-CSharp"), "Resources");
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null) return null;
            Type type = systemTypeInstance ?? typeof(Object);
            path = path.Replace('\\', '/').Trim('/');
            string file = Path.Combine(RootFolder(), path);
            bool wantsComponent = typeof(Component).IsAssignableFrom(type);

            if (type == typeof(Object) || type == typeof(GameObject) || wantsComponent)
            {
                GameObject prefab = Cached(path, "prefab", () => File.Exists(file + ".prefab.json") ? PrefabLoader.LoadFile(file + ".prefab.json", path) : null) as GameObject;
                if (prefab != null) return wantsComponent ? prefab.GetComponent(type) : prefab;
            }
            if (type == typeof(Object) || type == typeof(TextAsset))
            {
                foreach (string ext in s_TextExtensions)
                {
                    if (!File.Exists(file + ext)) continue;
                    string f = file + ext;
                    return Cached(path, "text", () => new TextAsset { name = Path.GetFileName(path), m_Bytes = File.ReadAllBytes(f) });
                }
            }
            if (wantsComponent)
            {
                GameObject holder = Cached(path, "holder:" + type.FullName, () =>
                {
                    GameObject go = new GameObject(Path.GetFileName(path), false);
                    go.AddComponent(type);
                    return go;
                }) as GameObject;
                return holder.GetComponent(type);
            }
            Type art = ArtType(type, file);
            if (art != null) return Cached(path, art.FullName, () => Placeholder(art, Path.GetFileName(path)));
            return null;
        }

        /// <summary>The placeholder type for an asked art type (or, asked for any Object, for an art file that is there).</summary>
        private static Type ArtType(Type type, string file)
        {
            // A texture asset is a Texture2D, whatever type it is asked as.
            if (type == typeof(Texture)) return typeof(Texture2D);
            if (type != typeof(Object) && type != typeof(GameObject) && type != typeof(TextAsset) && typeof(Object).IsAssignableFrom(type) && !type.IsAbstract)
                return type;
            if (type != typeof(Object)) return null;
            foreach (string ext in new[] { ".png", ".jpg", ".jpeg", ".tga", ".psd" }) if (File.Exists(file + ext)) return typeof(Texture2D);
            foreach (string ext in new[] { ".mp3", ".ogg", ".wav" }) if (File.Exists(file + ext)) return typeof(AudioClip);
            if (File.Exists(file + ".mat")) return typeof(Material);
            return null;
        }

        private static Object Placeholder(Type type, string name)
        {
            Object o = (Object)Activator.CreateInstance(type, true);
            o.name = name;
            return o;
        }

        private static Object Cached(string path, string kind, Func<Object> make)
        {
            string key = kind + "|" + path;
            Object o;
            lock (s_Cache)
            {
                if (s_Cache.TryGetValue(key, out o) && o != null) return o;
            }
            o = make();
            if (o != null)
            {
                lock (s_Cache) s_Cache[key] = o;
            }
            return o;
        }

        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }
        public static T[] LoadAll<T>(string path) where T : Object
        {
            List<T> list = new List<T>();
            foreach (Object o in LoadAll(path, typeof(T))) list.Add((T)o);
            return list.ToArray();
        }

        /// <summary>Every asset of the type in the folder (and below) that Load can find.</summary>
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            List<Object> list = new List<Object>();
            string root = RootFolder();
            string dir = Path.Combine(root, (path ?? "").Replace('\\', '/').Trim('/'));
            if (!Directory.Exists(dir))
            {
                Object one = Load(path, systemTypeInstance);
                if (one != null) list.Add(one);
                return list.ToArray();
            }
            HashSet<string> seen = new HashSet<string>();
            foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
            {
                string rel = f.Substring(root.Length).Replace('\\', '/').Trim('/');
                if (rel.EndsWith(".prefab.json", StringComparison.Ordinal)) rel = rel.Substring(0, rel.Length - ".prefab.json".Length);
                else if (Path.HasExtension(rel)) rel = rel.Substring(0, rel.Length - Path.GetExtension(rel).Length);
                if (!seen.Add(rel)) continue;
                Object o = Load(rel, systemTypeInstance);
                if (o != null && systemTypeInstance.IsInstanceOfType(o)) list.Add(o);
            }
            return list.ToArray();
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            op.Complete();
            return op;
        }
    }

    /// <summary>
    /// Builds a prefab (a tree of GameObjects that is not in the scene) from a plain text description, one JSON
    /// file per prefab: "&lt;resources&gt;/&lt;path&gt;.prefab.json". An object is
    ///   { "name": "Row", "active": true, "layer": 5, "tag": "Untagged",
    ///     "position": [x, y, z], "rotation": [ex, ey, ez], "scale": [x, y, z],      (local; all optional)
    ///     "components": [ { "type": "UILabel", "enabled": true, "fields": { "text": "…", "width": 100 } } ],
    ///     "children": [ { …object… } ] }
    /// The root's name defaults to the file's name. A component "type" is a class name (namespace optional),
    /// looked up in every loaded assembly; components that [RequireComponent] adds are reused when listed.
    /// "fields" sets fields (of any visibility, up the class chain) or else settable properties, by name.
    /// Values: numbers, strings, true/false, enum names ("A, B" for flags), [x, y(, z(, w))] for vectors,
    /// [r, g, b(, a)] or "#RRGGBB(AA)" for colours, [x, y, z] (Euler) or [x, y, z, w] for quaternions,
    /// [x, y, width, height] for rects, arrays for arrays and lists, { … } for other classes and structs.
    /// Links into the same prefab: "@path" ("@" alone is the root; path is a/b/c of child names from the root),
    /// giving the object, its transform, or its component of the field's type; "@path:TypeName" names the
    /// component. A string that starts with '@' is written "@@…". An asset field (an animation clip, a texture …)
    /// takes the asset's resources path, loaded as Resources.Load does (a blank placeholder where no file is there);
    /// an animation clip may instead be described in place: { "name": …, "length": …, "wrapMode": …, "events":
    /// [ { "time": …, "functionName": … } ], "curves": [ { "path": "a/b", "property": "localPosition.x", "keys":
    /// [ [time, value], … ] } ] }.
    /// Instantiate of a prefab's root (or of one of its root's components) builds a fresh tree from the description.
    /// </summary>
    internal static class PrefabLoader
    {
        internal sealed class Source
        {
            public Dictionary<string, object> Root;
            public string Path;
        }

        public static GameObject LoadFile(string file, string path)
        {
            object json;
            try
            {
                json = Json.Parse(File.ReadAllText(file, Encoding.UTF8));
            }
            catch (Exception e)
            {
                Debug.LogError("Prefab description '" + path + "' can't be read: " + e.Message);
                return null;
            }
            Dictionary<string, object> root = json as Dictionary<string, object>;
            if (root == null)
            {
                Debug.LogError("Prefab description '" + path + "' is not an object.");
                return null;
            }
            return Build(new Source { Root = root, Path = path });
        }

        /// <summary>Builds the tree (not in the scene, no lifecycle calls yet).</summary>
        internal static GameObject Build(Source source)
        {
            List<KeyValuePair<Component, Dictionary<string, object>>> pending = new List<KeyValuePair<Component, Dictionary<string, object>>>();
            GameObject root = BuildObject(source.Root, null, System.IO.Path.GetFileName(source.Path), source, pending);
            root.m_PrefabSource = source;
            foreach (KeyValuePair<Component, Dictionary<string, object>> p in pending)
            {
                foreach (KeyValuePair<string, object> f in p.Value)
                {
                    try
                    {
                        SetMember(p.Key, f.Key, f.Value, root, source);
                    }
                    catch (Exception e)
                    {
                        Debug.LogError("Prefab '" + source.Path + "': " + p.Key.GetType().Name + "." + f.Key + ": " + e.Message);
                    }
                }
            }
            return root;
        }

        private static float[] Floats(object json)
        {
            List<object> list = json as List<object>;
            if (list == null) return null;
            float[] r = new float[list.Count];
            for (int i = 0; i < r.Length; i++)
            {
                if (!(list[i] is double)) return null;
                r[i] = (float)(double)list[i];
            }
            return r;
        }

        private static GameObject BuildObject(Dictionary<string, object> node, Transform parent, string defaultName, Source source,
            List<KeyValuePair<Component, Dictionary<string, object>>> pending)
        {
            object v;
            GameObject go = new GameObject(node.TryGetValue("name", out v) && v != null ? v.ToString() : defaultName, false);
            if (parent != null) go.m_Transform.AttachTo(parent);
            if (node.TryGetValue("active", out v) && v is bool) go.m_ActiveSelf = (bool)v;
            if (node.TryGetValue("layer", out v) && v != null) go.m_Layer = System.Convert.ToInt32(v, CultureInfo.InvariantCulture);
            if (node.TryGetValue("tag", out v) && v != null) go.m_Tag = v.ToString();
            float[] a;
            if (node.TryGetValue("position", out v) && (a = Floats(v)) != null && a.Length >= 2)
                go.m_Transform.m_LocalPosition = new Vector3(a[0], a[1], a.Length > 2 ? a[2] : 0f);
            if (node.TryGetValue("rotation", out v) && (a = Floats(v)) != null && a.Length >= 3)
                go.m_Transform.m_LocalRotation = a.Length >= 4 ? new Quaternion(a[0], a[1], a[2], a[3]) : Quaternion.Euler(a[0], a[1], a[2]);
            if (node.TryGetValue("scale", out v) && (a = Floats(v)) != null && a.Length >= 2)
                go.m_Transform.m_LocalScale = new Vector3(a[0], a[1], a.Length > 2 ? a[2] : 1f);

            HashSet<Component> claimed = new HashSet<Component>();
            List<object> components = node.TryGetValue("components", out v) ? v as List<object> : null;
            if (components != null)
            {
                foreach (object entry in components)
                {
                    Dictionary<string, object> c = entry as Dictionary<string, object>;
                    object typeName;
                    if (c == null || !c.TryGetValue("type", out typeName) || typeName == null) continue;
                    Type type = TypeResolver.Find(typeName.ToString());
                    if (type == null || !typeof(Component).IsAssignableFrom(type))
                    {
                        Debug.LogError("Prefab '" + source.Path + "': no component type '" + typeName + "'.");
                        continue;
                    }
                    Component comp = null;
                    foreach (Component existing in go.m_Components)
                    {
                        if (existing.GetType() == type && !claimed.Contains(existing)) { comp = existing; break; }
                    }
                    if (comp == null) comp = go.AddComponent(type);
                    claimed.Add(comp);
                    if (c.TryGetValue("enabled", out v) && v is bool)
                    {
                        Behaviour b = comp as Behaviour;
                        if (b != null) b.m_Enabled = (bool)v;
                        else SetMember(comp, "enabled", v, null, source);
                    }
                    Dictionary<string, object> fields = c.TryGetValue("fields", out v) ? v as Dictionary<string, object> : null;
                    if (fields != null) pending.Add(new KeyValuePair<Component, Dictionary<string, object>>(comp, fields));
                }
            }
            List<object> children = node.TryGetValue("children", out v) ? v as List<object> : null;
            if (children != null)
            {
                foreach (object child in children)
                {
                    Dictionary<string, object> cn = child as Dictionary<string, object>;
                    if (cn != null) BuildObject(cn, go.m_Transform, "GameObject", source, pending);
                }
            }
            return go;
        }

        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>Sets a field, else a settable property, found by name up the class chain; returns the (possibly boxed) target.</summary>
        private static void SetMember(object target, string name, object json, GameObject root, Source source)
        {
            for (Type t = target.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Members);
                if (f != null && !f.IsLiteral)
                {
                    f.SetValue(target, Convert(json, f.FieldType, root, source));
                    return;
                }
                PropertyInfo p = t.GetProperty(name, Members);
                if (p != null && p.GetSetMethod(true) != null && p.GetIndexParameters().Length == 0)
                {
                    try
                    {
                        p.SetValue(target, Convert(json, p.PropertyType, root, source), null);
                    }
                    catch (TargetInvocationException e)
                    {
                        Debug.LogException(e.InnerException ?? e);
                    }
                    return;
                }
            }
            Debug.LogWarning("Prefab '" + source.Path + "': " + target.GetType().Name + " has no field or property '" + name + "'.");
        }

        private static object Convert(object json, Type type, GameObject root, Source source)
        {
            if (json == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
            string s = json as string;
            if (s != null && s.StartsWith("@", StringComparison.Ordinal))
            {
                if (s.StartsWith("@@", StringComparison.Ordinal)) s = s.Substring(1);
                else return Link(s.Substring(1), type, root, source);
            }
            if (s != null && typeof(Object).IsAssignableFrom(type) && type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type))
                return Resources.Load(s, type);
            Type nullable = Nullable.GetUnderlyingType(type);
            if (nullable != null) type = nullable;
            if (type == typeof(string)) return s ?? System.Convert.ToString(json, CultureInfo.InvariantCulture);
            if (type == typeof(object)) return s ?? json;
            if (type.IsEnum)
            {
                return s != null ? Enum.Parse(type, s, true) : Enum.ToObject(type, System.Convert.ToInt64(json, CultureInfo.InvariantCulture));
            }
            if (type.IsPrimitive || type == typeof(decimal)) return System.Convert.ChangeType(s ?? json, type, CultureInfo.InvariantCulture);
            float[] a = Floats(json);
            if (type == typeof(Vector2) && a != null) return new Vector2(At(a, 0), At(a, 1));
            if (type == typeof(Vector3) && a != null) return new Vector3(At(a, 0), At(a, 1), At(a, 2));
            if (type == typeof(Vector4) && a != null) return new Vector4(At(a, 0), At(a, 1), At(a, 2), At(a, 3));
            if (type == typeof(Quaternion) && a != null) return a.Length >= 4 ? new Quaternion(a[0], a[1], a[2], a[3]) : Quaternion.Euler(At(a, 0), At(a, 1), At(a, 2));
            if (type == typeof(Rect) && a != null) return new Rect(At(a, 0), At(a, 1), At(a, 2), At(a, 3));
            if ((type == typeof(Color) || type == typeof(Color32)) && (a != null || s != null))
            {
                Color c = a != null ? new Color(At(a, 0), At(a, 1), At(a, 2), a.Length > 3 ? a[3] : 1f) : HexColor(s);
                if (type == typeof(Color32) && a != null && (At(a, 0) > 1f || At(a, 1) > 1f || At(a, 2) > 1f || (a.Length > 3 && a[3] > 1f)))
                    return new Color32((byte)At(a, 0), (byte)At(a, 1), (byte)At(a, 2), (byte)(a.Length > 3 ? a[3] : 255f));
                return type == typeof(Color32) ? (object)(Color32)c : c;
            }
            List<object> list = json as List<object>;
            if (list != null && type.IsArray)
            {
                Type et = type.GetElementType();
                Array arr = Array.CreateInstance(et, list.Count);
                for (int i = 0; i < list.Count; i++) arr.SetValue(Convert(list[i], et, root, source), i);
                return arr;
            }
            if (list != null && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                Type et = type.GetGenericArguments()[0];
                IList l = (IList)Activator.CreateInstance(type);
                foreach (object e in list) l.Add(Convert(e, et, root, source));
                return l;
            }
            Dictionary<string, object> obj = json as Dictionary<string, object>;
            if (obj != null && (!typeof(Object).IsAssignableFrom(type) || type == typeof(AnimationClip)))
            {
                object instance = Activator.CreateInstance(type, true);
                foreach (KeyValuePair<string, object> f in obj) SetMember(instance, f.Key, f.Value, root, source);
                return instance;
            }
            Debug.LogWarning("Prefab '" + source.Path + "': can't make a " + type.Name + " of " + json + ".");
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        private static float At(float[] a, int i) { return i < a.Length ? a[i] : 0f; }

        private static Color HexColor(string s)
        {
            s = s.TrimStart('#');
            uint v = uint.Parse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            if (s.Length <= 6) v = (v << 8) | 0xFF;
            return new Color32((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
        }

        private static object Link(string spec, Type type, GameObject root, Source source)
        {
            if (root == null) return null;
            string path = spec, typeName = null;
            int colon = spec.LastIndexOf(':');
            if (colon >= 0)
            {
                path = spec.Substring(0, colon);
                typeName = spec.Substring(colon + 1);
            }
            Transform t = path.Length == 0 || path == "." ? root.m_Transform : root.m_Transform.Find(path);
            if (t == null)
            {
                Debug.LogError("Prefab '" + source.Path + "': no object at '" + path + "'.");
                return null;
            }
            GameObject go = t.gameObject;
            Component named = null;
            if (typeName != null)
            {
                Type nt = TypeResolver.Find(typeName);
                named = nt != null ? go.GetComponent(nt) : null;
                if (named == null) Debug.LogError("Prefab '" + source.Path + "': no " + typeName + " at '" + path + "'.");
            }
            if (type == typeof(GameObject)) return go;
            if (type == typeof(Transform)) return t;
            if (typeof(Component).IsAssignableFrom(type))
            {
                Component c = named != null && type.IsInstanceOfType(named) ? named : go.GetComponent(type);
                if (c == null) Debug.LogError("Prefab '" + source.Path + "': no " + type.Name + " at '" + path + "'.");
                return c;
            }
            return (object)named ?? go;
        }
    }

    /// <summary>A small JSON reader: objects → Dictionary&lt;string, object&gt;, arrays → List&lt;object&gt;, numbers → double.</summary>
    internal static class Json
    {
        public static object Parse(string text)
        {
            int i = 0;
            object v = Value(text, ref i);
            Skip(text, ref i);
            if (i < text.Length) throw new FormatException("Unexpected text at " + i);
            return v;
        }

        private static void Skip(string s, ref int i)
        {
            while (i < s.Length)
            {
                if (char.IsWhiteSpace(s[i])) i++;
                else if (s[i] == '/' && i + 1 < s.Length && s[i + 1] == '/') { while (i < s.Length && s[i] != '\n') i++; }
                else break;
            }
        }

        private static object Value(string s, ref int i)
        {
            Skip(s, ref i);
            if (i >= s.Length) throw new FormatException("Unexpected end");
            char c = s[i];
            if (c == '{')
            {
                Dictionary<string, object> d = new Dictionary<string, object>();
                i++;
                Skip(s, ref i);
                if (s[i] == '}') { i++; return d; }
                while (true)
                {
                    Skip(s, ref i);
                    string key = Str(s, ref i);
                    Skip(s, ref i);
                    if (s[i++] != ':') throw new FormatException("':' expected at " + (i - 1));
                    d[key] = Value(s, ref i);
                    Skip(s, ref i);
                    char n = s[i++];
                    if (n == '}') return d;
                    if (n != ',') throw new FormatException("',' or '}' expected at " + (i - 1));
                }
            }
            if (c == '[')
            {
                List<object> l = new List<object>();
                i++;
                Skip(s, ref i);
                if (s[i] == ']') { i++; return l; }
                while (true)
                {
                    l.Add(Value(s, ref i));
                    Skip(s, ref i);
                    char n = s[i++];
                    if (n == ']') return l;
                    if (n != ',') throw new FormatException("',' or ']' expected at " + (i - 1));
                }
            }
            if (c == '"') return Str(s, ref i);
            if (string.CompareOrdinal(s, i, "true", 0, 4) == 0) { i += 4; return true; }
            if (string.CompareOrdinal(s, i, "false", 0, 5) == 0) { i += 5; return false; }
            if (string.CompareOrdinal(s, i, "null", 0, 4) == 0) { i += 4; return null; }
            int start = i;
            while (i < s.Length && "+-0123456789.eE".IndexOf(s[i]) >= 0) i++;
            if (start == i) throw new FormatException("Unexpected '" + c + "' at " + i);
            return double.Parse(s.Substring(start, i - start), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private static string Str(string s, ref int i)
        {
            if (s[i] != '"') throw new FormatException("'\"' expected at " + i);
            i++;
            StringBuilder sb = new StringBuilder();
            while (s[i] != '"')
            {
                char c = s[i++];
                if (c != '\\') { sb.Append(c); continue; }
                char e = s[i++];
                switch (e)
                {
                    case 'n': sb.Append('\n'); break;
                    case 't': sb.Append('\t'); break;
                    case 'r': sb.Append('\r'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'u': sb.Append((char)int.Parse(s.Substring(i, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture)); i += 4; break;
                    default: sb.Append(e); break;
                }
            }
            i++;
            return sb.ToString();
        }
    }

    /// <summary>
    /// Downloads for file:// URLs (read at once) and http(s):// URLs on this machine (127.0.0.1, localhost; fetched
    /// on a background thread); other hosts answer with an error, as with no network. Yield it to wait until isDone.
    /// </summary>
    public sealed class WWW : IDisposable
    {
        private volatile bool m_IsDone;
        private byte[] m_Bytes;
        private string m_Error;

        public WWW(string url)
        {
            this.url = url;
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                Fail("Malformed URL: " + url);
                return;
            }
            if (uri.IsFile)
            {
                try { m_Bytes = File.ReadAllBytes(uri.LocalPath); }
                catch (Exception e) { m_Error = e.Message; }
                m_IsDone = true;
            }
            else if ((uri.Scheme == "http" || uri.Scheme == "https") && uri.IsLoopback)
            {
                System.Threading.ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        using (System.Net.WebClient client = new System.Net.WebClient()) m_Bytes = client.DownloadData(uri);
                    }
                    catch (Exception e) { m_Error = e.Message; }
                    m_IsDone = true;
                });
            }
            else Fail("Cannot connect to destination host");
        }

        private void Fail(string error)
        {
            m_Error = error;
            m_IsDone = true;
        }

        public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url); }

        public string url { get; private set; }
        public bool isDone { get { return m_IsDone; } }
        public float progress { get { return m_IsDone ? 1f : 0f; } }
        public string error { get { return m_IsDone ? m_Error : null; } }
        public byte[] bytes { get { return m_IsDone && m_Bytes != null ? m_Bytes : new byte[0]; } }
        public string text
        {
            get
            {
                byte[] b = bytes;
                int start = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(b, start, b.Length - start);
            }
        }

        public void Dispose() { }
    }
}
