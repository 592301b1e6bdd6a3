/*
 * Fades the attached UIPanel in or out by tweening its alpha with iTween, which calls
 * OnUpdateTween with each value and OnComplete at the end; isShow records the direction so
 * OnComplete knows whether to clear the panel.
 */
using UnityEngine;


[RequireComponent(typeof(UIPanel))]
public class ScreenBlur : MonoBehaviour {


	UIPanel panel;
	UITexture uitexture;

	//static Instance
	static ScreenBlur instance;
	public static ScreenBlur Instance{
		get{ 
			// The first access searches the scene, and later calls reuse the cached result.
			if(instance==null)
				instance =FindObjectOfType<ScreenBlur>();
			return instance;
		}
	}

	public bool isShow=false;

	// Use this for initialization
	void Awake () {
		panel = GetComponent<UIPanel>();
		panel.depth = -100;
		Hide();
		uitexture = GetComponentInChildren<UITexture>();
	}


	public void HideBlur()
	{
	}

	public void StartBlur(){
	}
	
	void StartBgAlpha(bool show)
	{
		isShow=show;
		
		// Removes any running tween first, so two tweens never write alpha at once.
		iTween it =GetComponent<iTween>();
		if(it!=null)
		{
			Destroy(it);
		}
		float from =0,to=1;
		
		float time=1f;
		iTween.EaseType easet = iTween.EaseType.easeOutExpo;
		
		// Hiding fades linearly from 1 to 0 in 0.1 seconds; showing resets alpha to 0, then eases
		// up to 1 over 1 second.
		if(!show)
		{
			from=1;
			to=0;
			easet = iTween.EaseType.linear;
			time=0.1f;
		}else{
			Hide();
		}
		
		iTween.ValueTo(this.gameObject,iTween.Hash("from",from,"to",to,"time",time,"onupdate","OnUpdateTween",
		                                           "oncomplete","OnComplete","onupdatetarget",this.gameObject,"easetype",easet));
	}
	

	
	public void OnUpdateTween(float value) {
		panel.alpha=value;
	}

	public void OnComplete()
	{
		// OnComplete runs after both fades, but only a finished hide forces alpha to exactly 0.
		if (!isShow) {
			Hide ();
		}
	}

	void Hide(){
		
		panel.alpha = 0f;
	}
}
