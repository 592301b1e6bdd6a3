/*
 * Shows loading progress as a row of 50 animated bullet sprites cloned from the foreground widget.
 * Upgrade builds the clones once. ForceUpdate then reveals at most one bullet per call, at most
 * every 0.02 seconds, until the count reaches value × 50, and fires loaded once all 50 are shown.
 * Reset hides the bullets again, while Complete and SetProgress show them at once.
 */
using UnityEngine;

public class UILoadingBar : UIProgressBar 
{
	private int currentBullet;
	private int targetBullet;
	
	/// <summary>
	/// Fixed at 50 to match the bullet count used throughout; index i is the i-th bullet from the
	/// left.
	/// </summary>
	private UISpriteAnimation[] BulletAnims=new UISpriteAnimation[50];
	private UISprite[] Bullets=new UISprite[50];
	
	/// <summary>
	/// Advances by 0.02 per reveal rather than being set to Time.time, so after a pause the bullets
	/// catch up one per call.
	/// </summary>
	private float lastBulletanimed;
	
	public UILoadedEndDelegte loaded;
	
	/// <summary>
	/// Tween the value.
	/// </summary>
	public override void ForceUpdate ()
	{
		if (!mIsDirty)
				return;

		
		if (Time.time<lastBulletanimed+0.02f) return;
		lastBulletanimed+=0.02f;
		// Example: value 0.5 gives targetBullet 25, so bullets 0 to 24 appear one by one.
		targetBullet=(int)(value*50);
		if (targetBullet>currentBullet)
		{
			if(currentBullet < 50)
			{
				if(Bullets[currentBullet] != null)
				{
					Bullets[currentBullet].transform.localScale = Vector3.one;
					BulletAnims[currentBullet].Play(0, true);
				}
				currentBullet++;
			}
		}
				
		// If the threshold has been reached, stop the animation
		if (currentBullet>=50)
			mIsDirty = false;
		
		//加载完毕，
		//调用方法
		if(loaded!=null&&currentBullet>=50)
		{
			// Cleared after the call, so the callback runs once per assignment.
			loaded();
			loaded=null;
		}
	}
	
	private bool inited;
	protected override void Upgrade()
	{
		if (!Application.isPlaying)
			return;
		
		if (!inited)
		{
			//添加子弹
			for (int i=0;i<50;++i)
			{
				// Each clone copies mFG and is placed 16.7 units further right than the one
				// before.
				var go= NGUITools.AddChild(gameObject,mFG.gameObject);
				BulletAnims[i]=go.GetComponent<UISpriteAnimation>();
				Bullets[i]=go.transform.GetChild(0).GetComponent<UISprite>();
				BulletAnims[i].namePrefix="anim0";
				Bullets[i].gameObject.name=mFG.gameObject.name+i;
				BulletAnims[i].transform.localPosition=mFG.transform.localPosition+new Vector3(16.7f*i,0,0);
				Bullets[i].MakePixelPerfect();
			}
			inited = true;
		}
		
		value = 0f;
	}

	protected override void OnStart ()
	{
		// Removes the template; Upgrade's loop needs mFG, so the clones must be built before this
		// runs.
		DestroyImmediate(mFG.gameObject);
		mFG=null;
	}
	
	public void Reset()
	{
        for( int i = 0; i < BulletAnims.Length; i++ )
        {
            if( Bullets != null && Bullets.Length > i && Bullets[i] != null )
            {
                Bullets[i].transform.localScale = Vector3.zero;
            }
            if( BulletAnims != null && BulletAnims.Length > i && BulletAnims[i] != null )
            {
                BulletAnims[i].Play(0, false);
            }
        }
		currentBullet = 0;
		targetBullet = 0;
		value = 0f;
		// Marking the bar dirty lets ForceUpdate animate the bullets again from zero.
		mIsDirty = true;
	}
	
	public void Complete()
	{
		currentBullet=50;
		value=1f;
		targetBullet=50;
		// Complete does not call loaded.
		mIsDirty=false;
		for (int i=0;i<BulletAnims.Length;i++)
		{
			Bullets[i].transform.localScale=Vector3.one;
			BulletAnims[i].Play(2,false);
		}
	}
	
	public void SetProgress(float currentPercent)
	{
		// Stops ForceUpdate's animation, since this method sets the bar directly.
		mIsDirty = false;
		if (currentPercent > 1.0f)
		{
			currentPercent = 1.0f;
		}
		else if (currentPercent < 0f)
		{
			currentPercent = 0f;
		}
		// Example: 0.37 gives (int)18.5 = 18 bullets. Lowering the progress does not hide bullets
		// already shown; only the counters drop.
		targetBullet=(int)(currentPercent*50);
		
		for (int i=currentBullet;i<targetBullet;i++)
		{
			Bullets[i].transform.localScale=Vector3.one;
			BulletAnims[i].Play(2,false);
		}
        
        targetBullet = currentBullet = (int)(currentPercent * 50);

        value = currentPercent;
	}
	
	public delegate void UILoadedEndDelegte();
}
