// Stand-in for Unity's engine (part: assets — TextAsset, Texture, Texture2D, RenderTexture, Material,
// Shader, Font, AudioClip, Mesh, AnimationClip; art is a blank placeholder), written from the game's callers.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        internal byte[] m_Bytes = new byte[0];

        public byte[] bytes { get { return m_Bytes; } }

        /// <summary>The bytes as UTF-8 text (a byte-order mark dropped).</summary>
        public string text
        {
            get
            {
                int start = m_Bytes.Length >= 3 && m_Bytes[0] == 0xEF && m_Bytes[1] == 0xBB && m_Bytes[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(m_Bytes, start, m_Bytes.Length - start);
            }
        }

        public override string ToString() { return text; }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; } = 2;
        public virtual int height { get; set; } = 2;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
        internal Texture2D() { }
    }

    public class RenderTexture : Texture
    {
        public int antiAliasing { get; set; } = 1;
        public int depth { get; set; }

        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
        }
    }

    public class Shader : Object
    {
        /// <summary>No shaders are compiled here: any name gives a blank shader of that name.</summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Material : Object
    {
        private readonly Dictionary<string, Color> m_Colors = new Dictionary<string, Color>();

        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source)
        {
            shader = source.shader;
            renderQueue = source.renderQueue;
            mainTexture = source.mainTexture;
            foreach (KeyValuePair<string, Color> p in source.m_Colors) m_Colors[p.Key] = p.Value;
            name = source.name;
        }
        internal Material() { shader = new Shader(); }

        public Shader shader { get; set; }
        public int renderQueue { get; set; } = 2000;
        public Texture mainTexture { get; set; }

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }

        public Color GetColor(string propertyName)
        {
            Color c;
            return m_Colors.TryGetValue(propertyName, out c) ? c : Color.white;
        }
        public void SetColor(string propertyName, Color color) { m_Colors[propertyName] = color; }

        /// <summary>Nothing is drawn, so the offset has no effect.</summary>
        public void SetTextureOffset(string propertyName, Vector2 offset) { }

        internal override Object CloneAsset() { return new Material(this); }
    }

    public class Font : Object
    {
    }

    public class AudioClip : Object
    {
        public float length { get { return 0f; } }
    }

    public class Mesh : Object
    {
        public Bounds bounds { get; set; }
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public int[] triangles { get; set; } = new int[0];

        /// <summary>The box that holds every vertex.</summary>
        public void RecalculateBounds()
        {
            if (vertices.Length == 0) { bounds = new Bounds(); return; }
            Vector3 min = vertices[0], max = vertices[0];
            foreach (Vector3 v in vertices) { min = Vector3.Min(min, v); max = Vector3.Max(max, v); }
            bounds = new Bounds((min + max) * 0.5f, max - min);
        }
    }

    public class AnimationClip : Object
    {
        internal readonly List<AnimationEvent> m_Events = new List<AnimationEvent>();

        public float length { get; set; }
        public float frameRate { get; set; } = 30f;
        public WrapMode wrapMode { get; set; }

        /// <summary>Sent when an Animation playing this clip passes its time.</summary>
        public void AddEvent(AnimationEvent evt) { m_Events.Add(evt); }

        public AnimationEvent[] events
        {
            get { return m_Events.ToArray(); }
            set { m_Events.Clear(); if (value != null) m_Events.AddRange(value); }
        }

        /// <summary>What a clip described in place moves (see PrefabLoader).</summary>
        internal List<Curve> curves = new List<Curve>();

        /// <summary>One axis of the local position ("localPosition.x", "…y", "…z") of the object at path under the animated one ("": itself), straight between its keys [time, value].</summary>
        internal sealed class Curve
        {
            public string path = "";
            public string property;
            public float[][] keys;

            internal float Evaluate(float time)
            {
                for (int i = keys.Length - 1; i > 0; i--)
                {
                    if (time > keys[i - 1][0]) return Mathf.Lerp(keys[i - 1][1], keys[i][1], (time - keys[i - 1][0]) / (keys[i][0] - keys[i - 1][0]));
                }
                return keys[0][1];
            }
        }
    }

    public sealed class AnimationEvent
    {
        public string functionName { get; set; }
        public Object objectReferenceParameter { get; set; }
        public float time { get; set; }
        public string stringParameter { get; set; }
        public int intParameter { get; set; }
        public float floatParameter { get; set; }
    }
}
