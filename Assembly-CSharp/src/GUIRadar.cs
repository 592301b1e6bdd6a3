/*
 * Shows a spinning busy sprite with an optional text label. Show places the sprite at a vertical
 * offset chosen by an anchor, makes it opaque and starts it spinning. Update turns it while shown,
 * and Hide deactivates the sprite and the label.
 */
using UnityEngine;

public class GUIRadar : GUIWindow 
{
	private static GUIRadar instance;
	private UISprite sprite;
	private UILabel label;
	
	private bool isVisible;
	/// <summary>
	/// Degrees per second around Z, scaled by deltaTime; at -100 a full turn takes 3.6 seconds.
	/// </summary>
	private float speed = -100;
	
	public override void Awake ()
	{
		sprite = GetComponentInChildren<UISprite> ();
		sprite.gameObject.SetActive (false);
		label = GetComponentInChildren<UILabel> ();
		label.gameObject.SetActive (false);
		isVisible = false;
		base.Awake ();
	}
	
	public static GUIRadar Instance 
	{
		get
		{
			return GUIManager.Instance.GetWindow<GUIRadar>();
		}
	}
	
	public override void Show (object data = null)
	{
		// default data is middle
		EAnchor anchor = EAnchor.Middle;
		if(data != null)
		{
			// data must be a boxed int or EAnchor; any other boxed type throws on this unboxing
			// cast.
			anchor = (EAnchor)(int)data;
		}
		var offset = Vector3.zero;
		switch (anchor) {
		case EAnchor.Middle:
			break;
		case EAnchor.Up:
			offset = Vector3.up * 200;
			break;
		case EAnchor.Down:
			offset = Vector3.up * -200;
			break;
		}
		Visible = true;
		sprite.transform.localPosition = offset;
		// The angle is reset only on the first Show after Hide, so repeated Show calls keep the
		// spin continuous.
		if (!isVisible) {
			isVisible = true;;
			sprite.gameObject.SetActive (true);
			sprite.transform.localEulerAngles = Vector3.zero;
		}
		// The label is hidden on every Show; the two-argument overload re-enables it afterwards
		// only for non-empty text.
		label.gameObject.SetActive (false);
		base.Show (null);
	}
	public void Show(EAnchor anchor, string text = "")
	{
		Show ((object)anchor);
		if(!string.IsNullOrEmpty(text))
		{
			SetLabelInfo(text);
		}
	}
	
	public bool Visible
	{
		set
		{
			if(!value)
			{
				// Hides by making the sprite transparent while it stays active and keeps turning.
				sprite.color = Color.clear;
			}
			else
			{
				sprite.color = Color.white;
			}
		}
	}
	
	public void SetLabelInfo(string info){
		label.gameObject.SetActive (true);
		label.text = info;
	}
	
	void Update ()
	{
		if (!isVisible)
			return;
		sprite.transform.localEulerAngles += new Vector3(0,0,speed)*Time.deltaTime;
	}
	
	public void Hide()
	{
		isVisible = false;
		sprite.gameObject.SetActive (false);
		label.gameObject.SetActive (false);
		base.Hide ();
	}
	
	public enum EAnchor
	{
		Middle,
		Up,
		Down
	}
}
