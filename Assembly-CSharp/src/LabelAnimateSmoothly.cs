/*
 * Counts a child UILabel from one integer to another over a given time, using a linear iTween
 * ValueTo.
 */
using UnityEngine;

public class LabelAnimateSmoothly : MonoBehaviour {
	private UILabel label;
	public int from = 0;
	public int to = 1000;
	public int time = 10;
	private void Awake()
	{
		this.label = base.GetComponentInChildren<UILabel>();
	}

	public void SetValue(int from,int to,float time)
	{
		// Any iTween found is destroyed first, so a new call replaces the running animation
		// instead of competing with it.
		iTween anim = base.GetComponentInChildren<iTween>();
		if(anim != null)
		{
			Destroy(anim);
		}
		iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "from",
                    from,
                    "to",
                    to,
                    "time",
					time,
                    "easetype",
                    iTween.EaseType.linear,
                    "onupdate",
                    "OnValueUpdate"
                }));
	}
	/// <summary>
	/// iTween calls this method by name on each update, passing the interpolated value.
	/// </summary>
	private void OnValueUpdate(int value)
	{
		this.label.text = value + string.Empty;
	}
}
