#pragma warning disable 1591

using UnityEngine;

/// <summary>
/// Tween the object's alpha.
/// </summary>
[AddComponentMenu("NGUI/Tween/Tween MultiAlpha")]
public class TweenMultiPanelAlpha : UITweener
{
	public UIPanel[] cachedRects;
	
	[Range(0f, 1f)] public float from = 1f;
	
	[Range(0f, 1f)] public float to = 1f;
	
	void Start()
	{
		if (cachedRects == null || cachedRects.Length == 0)
		{
			cachedRects = GetComponentsInChildren<UIPanel>();
		}
	}
	
	float mAlpha;
#if !UNITY_4_7
	/// <summary>
	/// Tween's current value.
	/// </summary>
	
	[System.Obsolete("Use 'value' instead")]
	public float alpha { get { return this.value; } set { this.value = value; } }
#endif
	
	public float value
	{
		get
		{
			return mAlpha;
		}
		set
		{
			mAlpha = value;
			if (cachedRects != null)
			{
				foreach (var rect in cachedRects) {
					rect.alpha = value;
				}
				
			}
		}
	}
	
	/// <summary>
	/// Tween the value.
	/// </summary>
	
	protected override void OnUpdate (float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }
	
	/// <summary>
	/// Start the tweening operation.
	/// </summary>
	
	static public TweenMultiPanelAlpha Begin (GameObject go, float duration, float alpha)
	{
		TweenMultiPanelAlpha comp = UITweener.Begin<TweenMultiPanelAlpha>(go, duration);
		if (comp.cachedRects == null || comp.cachedRects.Length == 0)
		{
			comp.cachedRects = comp.GetComponentsInChildren<UIPanel>();
		}
		comp.from = (comp.cachedRects.Length > 0) ? comp.cachedRects[0].alpha : comp.value;
		comp.to = alpha;
		
		if (duration <= 0f)
		{
			comp.Sample(1f, true);
			comp.enabled = false;
		}
		return comp;
	}
	
	public override void SetStartToCurrentValue () { from = value; }
	
	public override void SetEndToCurrentValue () { to = value; }
}
