/*
 * Shows a text prompt window. Refresh shows it, sets the title and content and stores optional OK
 * and Cancel callbacks, which OnClick runs by matching the clicked object's name before calling
 * the base handler.
 */
using System;
using UnityEngine;

public class GUIInputText : GUIWindow
{
	public UIInput inputText;
	public UILabel lbTitle;
	public UILabel lbContent;
	public Transform tBtnOK;
	public Transform tBtnCancel;

	private Action mOnOK;
	private Action mOnCancel;


	public void Refresh(string title, string content, Action onOK = null, Action onCancel = null)
	{
		Show(null);
		lbTitle.text = title;
		lbContent.text = content;
		this.mOnOK = onOK;
		this.mOnCancel = onCancel;
		UIUtil.SetChildTextInSafe(this.tBtnOK, "Label", LocalConfigManager.Instance.GetScriptWordByID(80000074, "确定"));
	}

	protected override void OnClick(GameObject go)
	{
		if (go.name == this.tBtnOK.name)
		{
			if (mOnOK != null)
				mOnOK();
		}
		else if (go.name == this.tBtnCancel.name)
		{
			if (mOnCancel != null)
				mOnCancel();
		}
		base.OnClick(go);
	}
}
