/*
 * Confirmation dialog for claiming one activity reward. Refresh fills the title, description, icon
 * and count from a DicActivityItem and stores optional OK and Cancel callbacks. OnClick runs the
 * matching callback, hides the window, then passes the click on to the base window.
 */
using System;
using UnityEngine;
using rennotia;

public class GUIRewardConfirm : GUIWindow
{
	public UILabel Label_Title;			// 标题文本
	public UILabel Label_Text;			// 提示内容

	public Transform RootIcon;
	
	public Transform tButtonOK;
	public Transform tButtonCancel; // 关闭	
	
	private Action mOnOK;
	private Action mOnCancel;

	rennotia.DicActivityItem currentItem;
	int mNum;

	public void Refresh(rennotia.DicActivityItem item, int num,  Action onOK = null, Action onCancel = null)
	{
		mOnOK = onOK;
		mOnCancel = onCancel;
		Label_Title.text = LocalConfigManager.Instance.GetScriptWordByID (80000834,  "领取奖励");
		Label_Text.text = LocalConfigManager.Instance.GetScriptWordByID (80000835,  "领取在线奖励") + item.desc;
		currentItem = item;
		mNum = num;
		SetRewardIcon ();

	}

	/// <summary>
	/// Buttons are matched by GameObject name, so any clicked object sharing a button's name
	/// triggers it. base.OnClick runs for every click, matched or not.
	/// </summary>
	protected override void OnClick (GameObject go)
	{
		if (go.name.Equals(tButtonOK.name))
		{
			if(mOnOK != null)
			{
				mOnOK();
			}
			Hide();
		}
		else if(go.name.Equals(tButtonCancel.name))
		{
			if(mOnCancel != null)
			{
				mOnCancel();
			}
			Hide();
		}
		
		base.OnClick(go);
	}

	/// <summary>
	/// T_ITEM icons go on Sprite_Unit through the atlas helper and Sprite_Res is hidden; every
	/// other type sets Sprite_Res by name and hides Sprite_Unit.
	/// </summary>
	public void SetRewardIcon()
	{
		if (currentItem.type == (int)rennotia.Daily_Award_Interface_Res.Award_Item_Type_Key.T_ITEM) {
			UIUtil.ActiveChildInSafe (RootIcon, "Sprite_Res", false);
			UISprite unitSprite = UIUtil.SetChildSpriteInSafe (RootIcon, "Sprite_Unit", currentItem.icon);
			UIAtlasData.Instance.AssemBleAtlas (unitSprite, currentItem.icon);
		} else {
			UIUtil.ActiveChildInSafe (RootIcon, "Sprite_Unit", false);
			UIUtil.SetChildSpriteInSafe (RootIcon, "Sprite_Res", currentItem.icon);
			
		}
		
		UIUtil.SetChildTextInSafe (RootIcon, "Label_Num", "X" + mNum);
		
	}
	
}
