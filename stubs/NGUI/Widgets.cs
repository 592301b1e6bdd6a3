// Stand-in for NGUI's widget classes (UIRect, UIWidget, UIBasicSprite, UISprite, UITexture,
// UILabel, NGUIText, UIAtlas, UISpriteData, UIPanel, UIDrawCall, UIRoot), written from the
// game's callers. Nothing is drawn: widgets keep the values they are given.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    GameObject mGo;
    Transform mTrans;

    public GameObject cachedGameObject { get { if (mGo == null) mGo = gameObject; return mGo; } }
    public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }

    public abstract float alpha { get; set; }
}

public class UIWidget : UIRect
{
    public enum Pivot
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        BottomLeft,
        Bottom,
        BottomRight,
    }

    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected Pivot mPivot = Pivot.Center;
    [SerializeField] protected int mWidth = 100;
    [SerializeField] protected int mHeight = 100;
    [SerializeField] protected int mDepth = 0;

    public Color color { get { return mColor; } set { mColor = value; } }

    public override float alpha
    {
        get { return mColor.a; }
        set { Color c = mColor; c.a = value; mColor = c; }
    }

    public int width { get { return mWidth; } set { mWidth = value; } }
    public int height { get { return mHeight; } set { mHeight = value; } }
    public int depth { get { return mDepth; } set { mDepth = value; } }
    public Pivot pivot { get { return mPivot; } set { mPivot = value; } }

    public virtual Texture mainTexture { get { return null; } set { } }

    public void SetDimensions(int w, int h)
    {
        mWidth = w;
        mHeight = h;
    }

    public virtual void MarkAsChanged() { }

    public void ParentHasChanged() { }

    public virtual void MakePixelPerfect() { }
}

public abstract class UIBasicSprite : UIWidget
{
    [SerializeField] protected float mFillAmount = 1f;

    public float fillAmount { get { return mFillAmount; } set { mFillAmount = Mathf.Clamp01(value); } }
}

public class UISprite : UIBasicSprite
{
    [SerializeField] UIAtlas mAtlas;
    [SerializeField] string mSpriteName;

    public UIAtlas atlas { get { return mAtlas; } set { mAtlas = value; } }
    public string spriteName { get { return mSpriteName; } set { mSpriteName = value; } }
}

public class UITexture : UIBasicSprite
{
    [SerializeField] Texture mTexture;

    public override Texture mainTexture { get { return mTexture; } set { mTexture = value; } }
}

public static class NGUIText
{
    public enum Alignment
    {
        Automatic,
        Left,
        Center,
        Right,
        Justified,
    }
}

public class UILabel : UIWidget
{
    public enum Overflow
    {
        ShrinkContent,
        ClampContent,
        ResizeFreely,
        ResizeHeight,
    }

    [SerializeField] string mText = "";
    [SerializeField] Overflow mOverflow = Overflow.ShrinkContent;
    [SerializeField] Font mTrueTypeFont;
    [SerializeField] NGUIText.Alignment mAlignment = NGUIText.Alignment.Automatic;
    [SerializeField] int mFontSize = 16;
    [SerializeField] int mSpacingX;
    [SerializeField] int mSpacingY;
    [SerializeField] bool mEncoding = true;

    public string text { get { return mText; } set { mText = value ?? ""; } }
    public Overflow overflowMethod { get { return mOverflow; } set { mOverflow = value; } }
    public Font trueTypeFont { get { return mTrueTypeFont; } set { mTrueTypeFont = value; } }
    public NGUIText.Alignment alignment { get { return mAlignment; } set { mAlignment = value; } }
    public int fontSize { get { return mFontSize; } set { mFontSize = value; } }
    public int spacingX { get { return mSpacingX; } set { mSpacingX = value; } }
    public int spacingY { get { return mSpacingY; } set { mSpacingY = value; } }
    public bool supportEncoding { get { return mEncoding; } set { mEncoding = value; } }
}

public class UISpriteData
{
    public string name;
}

/// <summary>Atlases are blank placeholders here: every sprite name asked for is found.</summary>
public class UIAtlas : MonoBehaviour
{
    public UISpriteData GetSprite(string name)
    {
        if (string.IsNullOrEmpty(name))
            return null;
        var data = new UISpriteData();
        data.name = name;
        return data;
    }
}

public class UIDrawCall
{
    public enum Clipping
    {
        None,
        TextureMask,
        SoftClip,
        ConstrainButDontClip,
    }

    static readonly BetterList<UIDrawCall> mActiveList = new BetterList<UIDrawCall>();

    /// <summary>Nothing is drawn here, so no draw call is ever active.</summary>
    public static BetterList<UIDrawCall> activeList { get { return mActiveList; } }

    public UIPanel manager;
    public int finalRenderQueue { get { return 3000; } }
}

public class UIPanel : UIRect
{
    public enum RenderQueue
    {
        Automatic,
        StartAt,
        Explicit,
    }

    public RenderQueue renderQueue = RenderQueue.Automatic;
    public int startingRenderQueue = 3000;

    [SerializeField] float mAlpha = 1f;
    [SerializeField] int mDepth = 0;
    [SerializeField] UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
    [SerializeField] Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
    [SerializeField] Vector2 mClipSoftness = new Vector2(4f, 4f);
    [SerializeField] Vector2 mClipOffset = Vector2.zero;

    public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
    public int depth { get { return mDepth; } set { mDepth = value; } }
    public UIDrawCall.Clipping clipping { get { return mClipping; } set { mClipping = value; } }
    public Vector2 clipSoftness { get { return mClipSoftness; } set { mClipSoftness = value; } }
    public Vector2 clipOffset { get { return mClipOffset; } set { mClipOffset = value; } }

    /// <summary>The clip region (centre x, y, size x, y) moved by the clip offset.</summary>
    public Vector4 finalClipRegion
    {
        get { return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w); }
    }

    public float width { get { return mClipRange.z; } }
    public float height { get { return mClipRange.w; } }

    /// <summary>The corners (bottom-left, top-left, top-right, bottom-right) of the clip region, in world space.</summary>
    public Vector3[] worldCorners
    {
        get
        {
            Vector4 r = finalClipRegion;
            float x0 = r.x - r.z * 0.5f, x1 = r.x + r.z * 0.5f;
            float y0 = r.y - r.w * 0.5f, y1 = r.y + r.w * 0.5f;
            Transform t = transform;
            return new Vector3[]
            {
                t.TransformPoint(new Vector3(x0, y0, 0f)),
                t.TransformPoint(new Vector3(x0, y1, 0f)),
                t.TransformPoint(new Vector3(x1, y1, 0f)),
                t.TransformPoint(new Vector3(x1, y0, 0f)),
            };
        }
    }

    public void Refresh() { }
}

public class UIRoot : MonoBehaviour
{
    public static System.Collections.Generic.List<UIRoot> list = new System.Collections.Generic.List<UIRoot>();

    public static UIRoot Instance { get { return list.Count > 0 ? list[0] : null; } }

    public int manualWidth = 1280;
    public int manualHeight = 720;

    public int activeWidth { get { return manualWidth; } }
    public int activeHeight { get { return manualHeight; } }

    protected void Awake() { list.Add(this); }
    protected void OnDestroy() { list.Remove(this); }
}
