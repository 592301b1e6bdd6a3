/*
 * Quantity picker for using several units of a depot item. Confirm shows the panel, stores the
 * item, its count as the maximum and the callback, then wires every collider under RootButton to
 * OnClick. Button names decide the action, and the count is always clamped to the range 1 to the
 * item count before it is shown or passed to the callback.
 */
using UnityEngine;


public class GUIUseContrl : GUIWinContent {
	public UISprite Icon;
	public UISprite BgIcon;

	public UILabel lbTitle;
	public UILabel lbNum;
	public GameObject RootButton;

	private Callback OnOk;
	private int currentNum;
	private int currResource;
	private BaseDepotItem mes;
	private int _maxNum;

	public delegate void Callback(int num);

	/// <summary>
	/// InitUI reads mes, so the item must be stored before it runs; the count starts at 1 on each
	/// call.
	/// </summary>
	public void Confirm(BaseDepotItem data, Callback ok)
	{
		Show();
		mes = data;
		_maxNum = data.Num;
		currentNum = 1;
		OnOk = ok;
		InitUI();
		if(data is IDepotRare)
		{
			UIAtlasData.Instance.AssemBleAtlas(BgIcon,(data as IDepotRare).BgIcon);
			BgIcon.spriteName = (data as IDepotRare).BgIcon;
		}
		else
		{
			UIAtlasData.Instance.AssemBleAtlas(BgIcon,"Icon_bg_huise");
			BgIcon.spriteName = "Icon_bg_huise";
		}
		///如果是按钮加个监听事件
		BoxCollider[] Btns = RootButton.GetComponentsInChildren<BoxCollider>();
		foreach(BoxCollider btn in Btns)
		{
			UIEventListener.Get(btn.gameObject).onClick = new UIEventListener.VoidDelegate(OnClick);
		}
	}

	public void InitUI() {
		string str = LocalConfigManager.Instance.GetScriptWordByID(80001356,"道具");
		lbTitle.text = LocalConfigManager.Instance.GetScriptWordByID(80000520,"使用") + str;
		UIAtlasData.Instance.AssemBleAtlas(Icon, mes.Icon);
		SetNumber();
	}

	/// <summary>
	/// BtnOK passes the current count to the callback and hides the panel; the plus and minus
	/// buttons step by one and button_+10 jumps to the maximum. SetNumber then clamps the result,
	/// e.g. with a maximum of 5, pressing +1 at 5 gives 6, which clamps back to 5.
	/// </summary>
	public override void OnClick(GameObject go) {
		int num = currentNum;
		if (go.name.Equals("BtnOK")) {
			if (currResource > _maxNum) {
				GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000004, "数量不足"));
			} else {
				if (OnOk != null) {
					OnOk(num);
				}
				if (currResource > 0) {
					Debug.Log(" " + lbTitle.text + " === " + currResource);
				}
				Hide();
			}
		} else if (go.name.Equals("BtnCancel")) {
			Hide();
		} else if("button_+1".Equals(go.name)){
			currentNum = ++currentNum;
		}else if("button_+10".Equals(go.name)) {
			currentNum = _maxNum;
		}else if("button_-1".Equals(go.name)){
			currentNum = --currentNum;
		}
		
		SetNumber();
		
		base.OnClick(go);
	}

	private void SetNumber()
	{
		currentNum = Mathf.Clamp(currentNum,1,_maxNum);
		currResource = currentNum;
		lbNum.text = currentNum.ToString();
	}
}
