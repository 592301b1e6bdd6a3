/*
 * Shows one resource's amount as a label and a fill bar, and animates changes. Clamp fixes the
 * target and limit, StartAnimating spreads the difference over FixedUpdate steps, and SetResource
 * writes the final values. UpdateSelf reads the amount and limit from PlayerData. UpdateDelay
 * postpones that read, and FixedUpdate counts the delay down and calls UpdateSelf when it expires.
 */
using UnityEngine;

[AddComponentMenu("MainSceneTool/UI/PlayerWealthResourceItem")]
[ExecuteInEditMode]
public class PlayerWealthResourceItem : MonoBehaviour
{
	public BuildingData.EBuildingFunctionType FunctionType;
	public UILabel number;
	public UISprite pross;
	public Transform tranBuffleft;
	private Animation anim;
	private Transform tranBuff;
	private int currNum;
	private int targNum;
	public int ConstprogressLenth = 153;
	private int limit = 100;

	void Start()
	{
		anim = GetComponentInChildren<Animation> ();
		tranBuff=this.transform.Find ("Buff");
	}

	public void Init(BuildingData.EBuildingFunctionType resourceType, int num, int _limit)
	{
		FunctionType = resourceType;
		currNum = num;
		limit = _limit;

		UIUtil.SetChildSpriteIconAtlasInSafe(this.transform, "Icon", UIUtil.GetResIconName(resourceType));
		SetResource(num, limit);
	}

	/// <summary>
	/// A negative limit is replaced by the number itself, and the number is then kept within 0 and
	/// the limit. (150, 100) gives 100, (-5, 100) gives 0, and (40, -1) gives 40 with a limit of
	/// 40.
	/// </summary>
	void Clamp(int newNum, int resLimit)
	{
		if (resLimit < 0)
		{
			resLimit = newNum;
		}

		if (newNum < 0)
		{
			newNum = 0;
		}
		else if (newNum > resLimit)
		{
			newNum = resLimit;
		}

		targNum = newNum;
		limit = resLimit;
	}

	void SetLabelNumber(int newNum)
	{
		if (number != null)
		{
			number.text = "" + newNum;
		}
	}

	void SetProgressPercent(int newNum)
	{
		if (pross != null)
		{
			// A limit of 0 would divide by zero, so the bar is shown full instead.
			pross.fillAmount = limit > 0 ? (float)newNum / limit : 1f;
		}
	}

	public void SetResource(int newNum , int resLimit )
	{
		Clamp(newNum, resLimit);
		
		currNum = targNum;
		SetLabelNumber(currNum);
		SetProgressPercent(currNum);		
	}

	public void AnimateIcon()
	{
		if (anim != null && !anim.isPlaying)
			anim.Play();
	}

	bool isUpdateSelfDelay = false ;
	bool isAnimating = false ;

	/// <summary>
	/// Returns at once while a delay is pending, because FixedUpdate calls it when the delay ends.
	/// During an animation only targNum and limit are refreshed, and FlashNumber is skipped.
	/// </summary>
	public void UpdateSelf()
	{
		if(isUpdateSelfDelay)
			return ;

		targNum = PlayerData.Instance.GetResourceNum(FunctionType);
		limit = PlayerData.Instance.GetResourceLimit(FunctionType);
		if(isAnimating )
			return ;

		FlashNumber(targNum , limit);
	}


	public void FlashNumber(int newNum , int Reslimit)
	{
		// An inactive object keeps its previous numbers.
		if(!gameObject.activeSelf)
			return ;
		Clamp(newNum , Reslimit);
		StartAnimating();
		BufferData.MallBuff mallbuff = BufferData.Instance.GetMallBuff((int)BuildingData.Instance.GetResourceType(FunctionType));
		// The Buff child shows whenever a mall buff exists for this resource, whatever its
		// remaining time.
		if(mallbuff != null && tranBuff != null)
		{
				tranBuff.gameObject.SetActive(true);
		}else if(tranBuff != null)
		{
				tranBuff.gameObject.SetActive(false);
		}
	}

	private int signal;
	private float totalDelta;
	private float delta;
	
	/// <summary>
	/// Speed starts at 1 and grows with the gap: 0.1 above 10, 0.2 more above 100, 0.5 above 1000
	/// and 1 above 10000. With a gap of 500 and a 0.02 s fixed step, speed is 1.3 and delta is
	/// about 7.7. The count then ends in about 65 steps, or 1.3 s. Gaps under 2 are applied
	/// immediately.
	/// </summary>
	void StartAnimating()
	{
		totalDelta = System.Math.Abs(targNum - currNum);
		signal = targNum > currNum ? 1 : -1;
		
		float speed = 1f; 
		if (totalDelta > 10f) speed += 0.1f;
		if (totalDelta > 100f) speed += 0.2f;
		if (totalDelta > 1000f) speed += 0.5f;
		if (totalDelta > 10000f) speed += 1f;

		delta = totalDelta * Time.fixedDeltaTime / speed;
		
		if (totalDelta < 2f)
		{
			StopAnimating();
			SetResource(targNum, limit);
		}
		else
		{
			isAnimating = true;
		}
	}

	void FixedUpdate()
	{
		if (isAnimating)
		{
			totalDelta -= delta;
			// currNum closes in on targNum from the signal's side. Once the remaining gap is below
			// one step, it snaps to the target and the animation stops.
			currNum = (int)(targNum - totalDelta * signal);
			
			if (totalDelta < delta)
			{
				currNum = targNum;
				
				StopAnimating();
				SetResource(targNum, limit);
			}
			else
			{
				SetLabelNumber(currNum);
				SetProgressPercent(currNum);
			}
		}
		
		// The delay counts down in fixed steps whether or not an animation is running.
		if( isUpdateSelfDelay)
		{
			delayTime -= Time.fixedDeltaTime ;
			if( delayTime < 0 )
			{
				isUpdateSelfDelay = false ;
				delayTime = 0 ;
				UpdateSelf( );
			}
		}
	}

	void StopAnimating()
	{
		isAnimating = false;
		signal = 0;
		totalDelta = 0;
		delta = 0;
	}
	float delayTime =0  ;
	/// <summary>
	/// Calling again restarts the countdown with the new value, as the harvest click does when it
	/// replaces 5 s with 1.2 s.
	/// </summary>
	public  void UpdateDelay(float delay)
	{
		isUpdateSelfDelay = true ;
		delayTime=delay ;
	}

}
