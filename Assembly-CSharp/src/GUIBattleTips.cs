/*
 * Shows one of four timed battle prompts chosen by TipsData.type, typing its text into a label one
 * character at a time with a sound per step. Typed prompts hide one second after the last
 * character and then run the caller's callback. The RightPlaint prompt types no text and hides
 * after two seconds without a callback.
 */
using UnityEngine;
using System.Collections;

public class GUIBattleTips : GUIWindow {
	public enum EType
	{
		FirstBattle,
		CopyBattle,
		CenterTips,
        RightPlaint,
		TacticsTips,
	}

	/// <summary>
	/// Argument that Show expects; word is read by the three typing types and tacticsIcon only by
	/// TacticsTips.
	/// </summary>
	public class TipsData
	{
		public EType type;
		public System.Action callback;
		public string word;
		public string tacticsIcon;
	}
	
	Transform transFirstPrompt;
	
	Transform transSecondPrompt;
    
    Transform transThirdPrompt;

	Transform transFourthPrompt;
	
	TipsData tipsData;
	
	public override void Awake()
	{
		transFirstPrompt = transform.FindChild("FirstPrompt");
		transFirstPrompt.gameObject.SetActive(false);
		transSecondPrompt = transform.FindChild("SecondPrompt");
		transSecondPrompt.gameObject.SetActive(false);
		transThirdPrompt = transform.FindChild("ThirdPrompt");
		transThirdPrompt.gameObject.SetActive(false);
		transFourthPrompt = transform.FindChild("FourthPrompt");
		transFourthPrompt.gameObject.SetActive(false);
		
		base.Awake();
	}
	
	public override void Show(object data = null)
	{
		base.Show(data);
		
		// Stopping coroutines first keeps an earlier prompt's timer from hiding this one or firing
		// the earlier callback. Every prompt is hidden so only the chosen one shows.
		StopAllCoroutines();
		transFirstPrompt.gameObject.SetActive(false);
		transSecondPrompt.gameObject.SetActive(false);
		transThirdPrompt.gameObject.SetActive(false);
        transFourthPrompt.gameObject.SetActive(false);
		
		// data must be a TipsData; anything else leaves tipsData null, and the type check throws.
		tipsData = data as TipsData;
		
		UILabel label = null;
		float time = 0.05f;
		if(tipsData.type == EType.CopyBattle || tipsData.type == EType.FirstBattle)
		{
			transFirstPrompt.gameObject.SetActive(true);
			Transform iconTrans = transFirstPrompt.FindChild("Icon");
			for(int i = 0; i < iconTrans.childCount ; i++)
			{
				Transform childTrans = iconTrans.GetChild(i);
				
				// Only the icon child named after the player's camp enum value is shown.
				string campName = ((PlayerData.ECampType)(int)PlayerData.Instance.playerRoleBase.campId).ToString();
				if(childTrans.name == campName)
				{
					childTrans.gameObject.SetActive(true);
				}
				else
				{
					childTrans.gameObject.SetActive(false);
				}
			}
			label = transFirstPrompt.GetComponentInChildren<UILabel>();
			label.text = string.Empty;
			StartCoroutine(TypeText(tipsData.word,label,time));
		}
		else if(tipsData.type == EType.CenterTips)
		{
			transSecondPrompt.gameObject.SetActive(true);
			label = transSecondPrompt.GetComponentInChildren<UILabel>();
			time = 0.1f;
			label.text = string.Empty;
            StartCoroutine(TypeText(tipsData.word, label, time));
		}
        else if(tipsData.type == EType.RightPlaint)
        {
            transThirdPrompt.gameObject.SetActive(true);
            
            StartCoroutine(DelayShow());
        }
		else if(tipsData.type == EType.TacticsTips)
		{
			transFourthPrompt.gameObject.SetActive(true);
			label = transFourthPrompt.GetComponentInChildren<UILabel>();
			UISprite iconSprite = transFourthPrompt.FindChild("Icon").GetComponent<UISprite>();
			UIAtlasData.Instance.AssemBleAtlas(iconSprite,tipsData.tacticsIcon);
			time = 0.1f;
			label.text = string.Empty;
			StartCoroutine(TypeText(tipsData.word,label,time));
		}
	}
	
	IEnumerator TypeText(string text ,UILabel label,float time)
	{
		// English halves the delay, for example from 0.05 to 0.025 seconds.
		if(GameDefines.GameLanguage == ELanguage.En)
		{
			time *= 0.5f;
		}
		label.text = string.Empty;
		int index = 0;
		// index runs from 0 through text.Length, so "abc" shows "", "a", "ab", "abc": one more
		// step than the length, each followed by one delay.
		while(index <= text.Length)
		{
			label.text = text.Substring(0,index++);
			
			SoundManager.Instance.StartPlaySound("typewriter",true);
			yield return new WaitForSeconds(time);
		}
		yield return new WaitForSeconds(1f);
		// Hide runs before the callback of the tipsData that started this coroutine.
		Hide();
		
		if(tipsData.callback != null)
		{
			tipsData.callback();
		}
	}

    IEnumerator DelayShow()
    {
        yield return new WaitForSeconds(2f);
        Hide();
    }
}
