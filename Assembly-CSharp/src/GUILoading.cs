/*
 * Drives the loading screen: a progress bar, a random background texture and tip each time it is
 * shown, and bullet-hole sprites added wherever the player clicks the holes container. Callers
 * report progress through UpdateDate, UpdateProgress, SetProgress or SetProgressAnim, and the
 * first positive value switches the bullet line sprite from anim01 to anim03. Start must run
 * before Show or any progress call, since Start is what looks up bulletline.
 */
using System;
using UnityEngine;

public class GUILoading : GUIWindow
{
	public UILoadingBar bar;
	/// <summary>
	/// 背景图片容器(通过脚本来实现分散切换)
	/// </summary>
	public Transform backGroundRoot;
	/// <summary>
	/// 弹痕特效容器(点击弹出弹痕)
	/// </summary>
	public Transform holesRoot;
	
	private UISprite bulletline;
	private string anim01 = "anim01";
	private string anim03 = "anim03";
	
	public UITexture mTex;
	
	/// <summary>
	/// 子弹打击的音效
	/// </summary>
	public AudioClip soundBullet;
	/// <summary>
	/// 弹痕的音效
	/// </summary>
	public AudioClip soundbulletHole;

	public UISprite[] bgNeedScale; //需要自适应屏幕比例的图片

	public UILabel loadingtips;

	private bool IsValid
	{
		get { return bar == null ? false : true; }
	}
	
	void Start()
	{
		// bulletline is found by path under this window, so a child Loading/b0 with a UISprite
		// must exist.
		bulletline = transform.Find("Loading/b0").GetComponent<UISprite>();
		RandomBackGround();
		bulletline.spriteName = anim01;
        UIEventListener.Get(holesRoot.gameObject).onClick = this.OnClick;		
		base.Start();
	}

    private int searchTipsTimes = 0;
    void setLoadingTips()
    {
        // Tips come from the word entries in the ID range passed here. The text field read depends
        // on the game language, and languages other than the four handled leave only the prefix.
        System.Collections.Generic.List<rennotia.DicWordConfig> templist = LocalConfigManager.Instance.GetWordByIDWithoutNull(20010001, 20010099);
        if (templist.Count > 0)
        {
            string wordStr = string.Empty;
            if (GameDefines.GameLanguage == ELanguage.Cn)
            {
                wordStr = templist[UnityEngine.Random.Range(1, templist.Count) - 1].cn;
            }
            else if (GameDefines.GameLanguage == ELanguage.En)
            {
                wordStr = templist[UnityEngine.Random.Range(1, templist.Count) - 1].en;
            }
            else if (GameDefines.GameLanguage == ELanguage.German)
            {
                wordStr = templist[UnityEngine.Random.Range(1, templist.Count) - 1].germany;
            }
            else if (GameDefines.GameLanguage == ELanguage.Ru)
            {
                wordStr = templist[UnityEngine.Random.Range(1, templist.Count) - 1].ru;
            }

            loadingtips.text = LocalConfigManager.Instance.GetScriptWordByID(80000770, "小提示：") + wordStr;
        }
        else
        {
            loadingtips.text = LocalConfigManager.Instance.GetScriptWordByID(80000771, "小提示：配表缺失");
        }
    }

	protected override void OnClick (GameObject go)
	{
		if (holesRoot.name.Equals (go.name)) {
			AttachBulletHole ();
		}
	}
	
	public override void Show(object data)
	{
        // Showing an already visible loading screen does nothing, so the background, bar and tip
        // are not reset mid-load.
        if (IsShow == true) return;
        //隨機背景
        RandomBGTex();
		base.Show(data);
		bulletline.spriteName = anim01;
		bar.Reset ();
		ClearBulletHoles ();
        setLoadingTips();
        searchTipsTimes = 0;
	}

	public override void Hide()
	{
        // Hiding drops the background texture reference and resets the bar.
        mTex.mainTexture = null;
		bar.Reset ();
		base.Hide();
	}
	
	private void RandomBackGround()
	{
		// One child of backGroundRoot, chosen at random, is activated and given FullScreenBG; all
		// others are deactivated.
		int value = UnityEngine.Random.Range(0, backGroundRoot.childCount);
		for (int i = 0; i < backGroundRoot.childCount; i++)
		{
			if (i == value)
			{
				//添加脚本实现分辨率自适应
				
				GameObject obj = backGroundRoot.GetChild(i).gameObject;
				obj.SetActive(true);
				NGUITools.AddMissingComponent<FullScreenBG>(obj);
			}
			else
			{
				backGroundRoot.GetChild(i).gameObject.SetActive(false);
			}
		}
	}
	
	public override void UpdateDate(params object[] args)
	{
		if (!IsValid)
		{
			return;
		}
		
        // args[0] must be a boxed int; the cast fails for any other type.
        int percent = (int)args[0];
		UpdateProgress(percent);
	}

	/// <summary>
	/// 添加弹痕
	/// </summary>
	private void AttachBulletHole()
	{
		//播放音效
		audio.PlayOneShot(soundbulletHole);
		UISprite s = NGUITools.AddChild<UISprite>(holesRoot.gameObject);
		s.atlas = bulletline.atlas;
		// Random.Range with int bounds excludes the upper bound, so sprite names run from hole01
		// to hole04.
		s.spriteName = "hole0" + UnityEngine.Random.Range(1, 5);
		// The hole is placed at the point of the last UI raycast hit, converted to holesRoot's
		// local space.
		s.transform.localPosition = holesRoot.transform.InverseTransformPoint(UICamera.lastHit.point);
		s.MakePixelPerfect();
	}

	/// <summary>
	/// 清理弹痕容器下的子物体
	/// </summary>
	private void ClearBulletHoles()
	{
		UISprite[] sprites = holesRoot.transform.GetComponentsInChildren<UISprite>();
		if (sprites != null && sprites.Length > 0)
		{
			foreach (UISprite o in sprites)
			{
				if (o != holesRoot)
					UnityEngine.Object.DestroyObject(o.gameObject);
			}
		}
	}
	
	public void UpdateProgress(float percent)
	{
		bar.value = percent;
		// Only the first positive value swaps the sprite, since later calls find anim03 already
		// set.
		if (percent > 0 && bulletline.spriteName == anim01)
		{
			bulletline.spriteName = anim03;
		}
	}

	public void SetProgress(float currentPercent)
	{
		bar.SetProgress(currentPercent);
		if (currentPercent > 0 && bulletline.spriteName == anim01)
		{
			bulletline.spriteName = anim03;
		}
	}

    public void SetProgressAnim(float currentPercent,UILoadingBar.UILoadedEndDelegte del = null)
    {
        // The completion callback is stored on the bar before the value is set.
        bar.loaded = del;
        // Passes the target value itself.
        UpdateProgress(currentPercent);
        if (currentPercent > 0 && bulletline.spriteName == anim01)
        {
            bulletline.spriteName = anim03;
        }
    }

	public void Complete()
	{
		bar.Complete();
	}

	private void ScaleBgs()
	{
		if(bgNeedScale != null && bgNeedScale.Length > 0)
		{
			foreach(UISprite s in bgNeedScale)
			{
			}
		}
	}

    private void RandomBGTex()
    {
        // index runs from 1 to 6. In Russian the choice goes by parity, with odd giving BG1 and
        // even giving BGG1, while other languages load BG1 to BG6.
        int index = UnityEngine.Random.Range(1, 7);
        if (GameDefines.gameLanguage == ELanguage.Ru)
        {
            string[] tempBG = new string[2] { "BGG1", "BG1" }; 
            mTex.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources(tempBG[index % 2]);
        }
        else
            mTex.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("BG" + index);
    }
}
