// Stand-in for Unity's engine (part: what does nothing on this machine — Screen, Input (but a press
// on the screen that a host or a test makes), Physics (a finger's ray hits only the collider the
// finger is on, any other ray the nearest collider whose box it crosses), Camera,
// Animator, audio, particles, renderers, colliders, Rigidbody, Handheld, Caching, Android calls, GUI,
// Gizmos, RenderSettings …), written from the game's callers.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27,
        Home = 278
    }

    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4
    }

    public struct Touch
    {
        public TouchPhase phase { get; set; }
    }

    /// <summary>
    /// No input device: no keys; the one touch is a press on the screen that a host or a test makes
    /// (EngineHost.PressScreen), told in the frame in which it comes down as a touch that began and
    /// the left button down.
    /// </summary>
    public static class Input
    {
        internal static int s_DownFrame = -1;

        private static bool Down { get { return Time.frameCount == s_DownFrame; } }

        public static int touchCount { get { return Down ? 1 : 0; } }
        public static Touch GetTouch(int index) { return new Touch { phase = TouchPhase.Began }; }
        public static bool GetKeyDown(KeyCode key) { return false; }
        public static bool GetKey(KeyCode key) { return false; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && Down; }
        public static bool GetMouseButton(int button) { return button == 0 && Down; }
        public static Vector3 mousePosition { get { return Vector3.zero; } }
    }

    /// <summary>
    /// No physics world: a ray that a camera casts from a finger's point of the screen hits only the
    /// collider that the finger is on (EngineHost.PutFinger), at the finger's point, at any distance;
    /// any other ray hits the nearest collider whose box (Collider.bounds) it enters within maxDistance,
    /// not one it starts in. A hit collider is active and enabled, its layer in the mask (by default
    /// every layer but Ignore Raycast).
    /// </summary>
    public static class Physics
    {
        private const int DefaultRaycastLayers = ~(1 << 2);

        internal static Collider s_FingerOn;
        internal static Vector2 s_FingerAt;
        internal static Vector3 s_FingerPoint;

        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, Mathf.Infinity, DefaultRaycastLayers); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { return Raycast(ray, out hitInfo, maxDistance, DefaultRaycastLayers); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask); }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = new RaycastHit();
            Collider c = s_FingerOn;
            if (c != null && FromFinger(ray))
            {
                if (!c.enabled || !c.gameObject.activeInHierarchy || (layerMask & (1 << c.gameObject.layer)) == 0)
                    return false;
                Vector3 point = s_FingerPoint;
                hitInfo = new RaycastHit { collider = c, point = point, normal = -ray.direction, distance = Vector3.Distance(ray.origin, point) };
                return true;
            }
            foreach (Object o in Scene.FindObjects(typeof(Collider), false))
            {
                Collider box = (Collider)o;
                float d = Enter(ray, box.bounds);
                if (box.enabled && (layerMask & (1 << box.gameObject.layer)) != 0 && d >= 0f && d <= maxDistance && (hitInfo.collider == null || d < hitInfo.distance))
                    hitInfo = new RaycastHit { collider = box, point = ray.origin + ray.direction * d, normal = -ray.direction, distance = d };
            }
            return hitInfo.collider != null;
        }

        /// <summary>The distance along the ray at which it enters the box (a slab test), or -1 when it misses the box or starts in it.</summary>
        private static float Enter(Ray ray, Bounds b)
        {
            if (b.Contains(ray.origin)) return -1f;
            float near = 0f, far = float.PositiveInfinity;
            for (int i = 0; i < 3; i++)
            {
                float o = ray.origin[i], d = ray.direction[i];
                if (d == 0f)
                {
                    if (o < b.min[i] || o > b.max[i]) return -1f;
                    continue;
                }
                float t1 = (b.min[i] - o) / d, t2 = (b.max[i] - o) / d;
                near = Mathf.Max(near, Mathf.Min(t1, t2));
                far = Mathf.Min(far, Mathf.Max(t1, t2));
            }
            return near <= far ? near : -1f;
        }

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance)
        {
            RaycastHit hit;
            return Raycast(ray, out hit, maxDistance) ? new[] { hit } : new RaycastHit[0];
        }

        /// <summary>Whether a camera casts the ray from the finger's point of the screen.</summary>
        private static bool FromFinger(Ray ray)
        {
            foreach (Object o in Scene.FindObjects(typeof(Camera), false))
            {
                Ray from = ((Camera)o).ScreenPointToRay(s_FingerAt);
                if (from.origin == ray.origin && from.direction == ray.direction) return true;
            }
            return false;
        }
    }

    /// <summary>Renders nothing; the screen mapping is a plain pinhole (or orthographic) projection on Screen's size.</summary>
    public class Camera : Behaviour
    {
        public RenderTexture targetTexture { get; set; }
        public float fieldOfView { get; set; } = 60f;
        public int cullingMask { get; set; } = -1;
        public float orthographicSize { get; set; } = 5f;
        internal bool orthographic { get; set; }

        /// <summary>The first enabled camera of an active object tagged "MainCamera", or null.</summary>
        public static Camera main
        {
            get
            {
                foreach (Object o in Scene.FindObjects(typeof(Camera), false))
                {
                    Camera c = (Camera)o;
                    if (c.enabled && c.gameObject.tag == "MainCamera") return c;
                }
                return null;
            }
        }

        private float aspect { get { return (float)Screen.width / Screen.height; } }

        private float HalfHeightAt(float distance)
        {
            return orthographic ? orthographicSize : distance * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = transform.InverseTransformPoint(position);
            float hh = HalfHeightAt(local.z);
            if (hh == 0f) return new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, local.z);
            return new Vector3((local.x / (hh * aspect) + 1f) * 0.5f * Screen.width, (local.y / hh + 1f) * 0.5f * Screen.height, local.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float hh = HalfHeightAt(position.z);
            Vector3 local = new Vector3((position.x / Screen.width * 2f - 1f) * hh * aspect, (position.y / Screen.height * 2f - 1f) * hh, position.z);
            return transform.TransformPoint(local);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            return ScreenToWorldPoint(new Vector3(position.x * Screen.width, position.y * Screen.height, position.z));
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 near = ScreenToWorldPoint(new Vector3(position.x, position.y, orthographic ? 0f : 1f));
            if (orthographic) return new Ray(near, transform.forward);
            return new Ray(transform.position, near - transform.position);
        }
    }

    public class Animator : Behaviour
    {
    }

    public class AudioListener : Behaviour
    {
    }

    /// <summary>Plays no sound.</summary>
    public class AudioSource : Behaviour
    {
        public float volume { get; set; } = 1f;
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool isPlaying { get { return false; } }
        public void Play() { }
        public void PlayDelayed(float delay) { }
        public void PlayOneShot(AudioClip clip) { }
        public void Stop() { }
    }

    public class ParticleSystem : Component
    {
        public bool enableEmission { get; set; } = true;
        public float playbackSpeed { get; set; } = 1f;
        public bool isPlaying { get { return false; } }
        public void Play() { }
        public void Stop() { }
    }

    public class Renderer : Component
    {
        private Material m_Material;

        public bool enabled { get; set; } = true;
        public bool castShadows { get; set; }
        public bool receiveShadows { get; set; }

        /// <summary>This renderer's own material (a blank one until set).</summary>
        public Material material
        {
            get { return m_Material ?? (m_Material = new Material()); }
            set { m_Material = value; }
        }
        public Material sharedMaterial { get { return material; } set { material = value; } }
        public Material[] materials { get { return new[] { material }; } set { m_Material = value != null && value.Length > 0 ? value[0] : null; } }
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class MeshFilter : Component
    {
        private Mesh m_Mesh;
        public Mesh mesh { get { return m_Mesh ?? (m_Mesh = new Mesh()); } set { m_Mesh = value; } }
    }

    public class TextMesh : Component
    {
        public string text { get; set; }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
        public Vector3 ClosestPointOnBounds(Vector3 position) { return bounds.ClosestPoint(position); }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size { get; set; } = Vector3.one;
        public Vector3 center { get; set; }

        /// <summary>The box in world space (axis-aligned, scaled by the object's scale).</summary>
        public override Bounds bounds
        {
            get { return new Bounds(transform.TransformPoint(center), Vector3.Scale(size, transform.lossyScale)); }
        }
    }

    public class Rigidbody : Component
    {
        public bool useGravity { get; set; } = true;
    }

    public enum FullScreenMovieControlMode
    {
        Full = 0,
        Minimal = 1,
        CancelOnInput = 2,
        Hidden = 3
    }

    public enum FullScreenMovieScalingMode
    {
        None = 0,
        AspectFit = 1,
        AspectFill = 2,
        Fill = 3
    }

    public static class Handheld
    {
        /// <summary>Plays nothing.</summary>
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode) { return false; }
    }

    public static class Caching
    {
        public static long spaceOccupied { get { return 0L; } }
        public static long maximumAvailableDiskSpace { get; set; }
    }

    public static class RenderSettings
    {
        public static bool fog { get; set; }
    }

    public static class StaticBatchingUtility
    {
        public static void Combine(GameObject staticBatchRoot) { }
    }

    public enum SystemLanguage
    {
        Afrikaans = 0,
        Chinese = 6,
        English = 10,
        German = 15,
        Russian = 30,
        ChineseSimplified = 40,
        Unknown = 42
    }

    // --- Android: not on Android, so the calls do nothing and give default values. ---

    public struct jvalue
    {
        public IntPtr l;
    }

    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { }

        public void Call(string methodName, params object[] args) { }
        public T Call<T>(string methodName, params object[] args) { return default(T); }
        public T Get<T>(string fieldName) { return default(T); }
        // A static object (the current activity: the store, whose pay call answers nothing) is an inert object too.
        public T GetStatic<T>(string fieldName) { return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(fieldName) : default(T); }
        public IntPtr GetRawClass() { return IntPtr.Zero; }
        public IntPtr GetRawObject() { return IntPtr.Zero; }
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    public static class AndroidJNI
    {
        public static IntPtr GetMethodID(IntPtr clazz, string name, string sig) { return IntPtr.Zero; }
        public static int CallIntMethod(IntPtr obj, IntPtr methodID, jvalue[] args) { return 0; }
        public static string CallStringMethod(IntPtr obj, IntPtr methodID, jvalue[] args) { return null; }
    }

    public static class AndroidJNIHelper
    {
        public static jvalue[] CreateJNIArgArray(object[] args) { return new jvalue[args != null ? args.Length : 0]; }
        public static void DeleteJNIArgArray(object[] args, jvalue[] jniArgs) { }
    }

    // --- immediate-mode GUI: nothing is drawn or pressed. ---

    public class GUIStyle
    {
        public static implicit operator GUIStyle(string str) { return new GUIStyle(); }
    }

    public sealed class GUILayoutOption
    {
    }

    public static class GUI
    {
        public static Color color { get; set; } = Color.white;
        public static bool Button(Rect position, string text) { return false; }
        public static string TextField(Rect position, string text) { return text; }
    }

    public static class GUILayout
    {
        public static void Label(string text, params GUILayoutOption[] options) { }
        public static bool Button(string text, params GUILayoutOption[] options) { return false; }
        public static string TextField(string text, params GUILayoutOption[] options) { return text; }
        public static string TextField(string text, int maxLength, params GUILayoutOption[] options) { return text; }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
        public static void EndScrollView() { }
        public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
    }

    public static class Gizmos
    {
        public static Color color { get; set; }
        public static void DrawCube(Vector3 center, Vector3 size) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
    }
}
