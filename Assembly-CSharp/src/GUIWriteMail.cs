/*
 * Drives a mail composition window. Show can prefill the recipient from a NeedMailData, and the
 * select button slides the writing panel left and then reveals the recipient panel. The send
 * button checks the fields and hands cleaned text to NetSender.Mail_write_content_res.
 * currentRoleId carries the id set by Show or setSendMailContent into the self-send check and is
 * reset to 0 after a successful send.
 */
using UnityEngine;
using System.Collections;
using CodeStage.AntiCheat.ObscuredTypes;
using rennotia;

public class GUIWriteMail : GUIWindow {
	public GameObject WriteContent;
	public GameObject AddresseeContent;
	private Vector3 ToPosition;
	public UIInput roleNameInput;											// 邮件收件人
	public UIInput subjectInput;											// 邮件主题
	public UIInput contentInput;											// 邮件内容
	private int currentRoleId = 0;											// 邮件接收者的角色id

	public override void Awake ()
	{
		base.Awake ();
		WriteContent.transform.localPosition = Vector3.zero;
		AddresseeContent.gameObject.SetActive(false);
		ToPosition = new Vector3 (-150, 0, 0);
	}

	public override void Show (object data = null)
	{
		base.Show (data);
		// Null data casts to a null reference and skips the prefill; an object of any other type
		// throws InvalidCastException.
		NeedMailData needData = (NeedMailData)data;
		if (needData != null) {
			currentRoleId = needData.roleId;
			roleNameInput.value = needData.roleName;
		}
	}

	protected override void OnClick (GameObject go)
	{
		base.OnClick (go);

		string clickObjName = go.name;
		if (clickObjName.Equals ("SelectBtn")) {
			// The slide starts only while the panel sits at x 0, so a click after it has reached
			// -150 does nothing. StartCoroutine takes the method name as a string, so renaming
			// ContinueShowContent breaks this call.
			if (WriteContent.transform.localPosition.x == 0)
				StartCoroutine ("ContinueShowContent");
		} else if (clickObjName.Equals ("CloseBtn") || clickObjName.Equals ("DismissOnClick")) 
		{
			Hide();
		}
		else if (clickObjName.Equals("SendBtn"))
		{
			if (string.IsNullOrEmpty (roleNameInput.value)) {
				GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001306,"收件人名称不可为空！"), UIUtil.Color32Define.Green);
				return;			
			}

			string subject = subjectInput.value;
			if (string.IsNullOrEmpty (subject)) {
				// An empty subject is replaced with a localized template filled with the sender's
				// own name.
				subject = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001438, "来自[{0}]的邮件"), PlayerData.Instance.playerRoleBase.name);
			}
			if (string.IsNullOrEmpty (contentInput.value)) {
				GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001308,"邮件内容不可为空！"), UIUtil.Color32Define.Green);
				return;				
			}
	
			// Sending is refused if either the typed name matches the player's name or the stored
			// id matches the player's id.
			if ((ObscuredString)roleNameInput.value == PlayerData.Instance.playerRoleBase.name || this.currentRoleId == (int)PlayerData.Instance.roleID) {
				GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001309, "不可发邮件给自己！"), UIUtil.Color32Define.Green);
				return;				
			}

			NetSender.Instance.Mail_write_content_res(0, HelpUtil.ClearUILabelFlag( roleNameInput.value),  HelpUtil.ClearUILabelFlag(subject), HelpUtil.ClearUILabelFlag(contentInput.value),p=> 
			{
				Mail_Write_Content_Res xx = p.data as Mail_Write_Content_Res;
				// Only error code 10000 clears the fields and the stored id; any other code leaves
				// the form as it was.
				if(xx.errorCode == 10000)
				{
					this.currentRoleId = 0;
					GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001310, "邮件发送成功！"), UIUtil.Color32Define.Green);
					roleNameInput.value = contentInput.value = subjectInput.value = string.Empty;
				}
			});
		}
	}

	IEnumerator ContinueShowContent()
	{
		int temp = 0;
		while (temp < 10) {			
			temp ++;
			yield return new WaitForSeconds(0.01f);
			// temp runs from 1 to 10, putting the panel at x -15, -30 and so on to -150, with
			// steps about 0.01 s apart. At 10 the completion handler snaps it to ToPosition and
			// shows the recipient panel.
			WriteContent.transform.localPosition = new Vector3(-1*temp*15,0,0);
			if(temp == 10)
				OnCompleteTween2Target();
		}
	}

	private void OnCompleteTween2Target()
	{
		WriteContent.transform.localPosition = ToPosition;
		setAddressContent ();
	}

	private void setAddressContent()
	{
		AddresseeContent.gameObject.SetActive(true);
	}

	public void setSendMailContent(string roleName, int roleId)
	{
		roleNameInput.value = roleName;
		currentRoleId = roleId;
	}

	public void SetWriteContentPosition()
	{
		StartCoroutine ("ContinueShowContent2");
	}
	IEnumerator ContinueShowContent2()
	{
		int temp = 10;
		while (temp > 0) {			
			temp --;
			yield return new WaitForSeconds(0.01f);
			// temp runs from 9 down to 0, giving x -135 up to 0, and the recipient panel is left
			// active.
			WriteContent.transform.localPosition = new Vector3(-1*temp*15,0,0);
			if(temp == 0)
				OnCompleteTween2Target2();
		}
	}
	
	private void OnCompleteTween2Target2()
	{
		WriteContent.transform.localPosition = Vector3.zero;
	}

	public override void Hide ()
	{
		base.Hide ();
	}

	public class NeedMailData
	{
		public int roleId = 0;										// 邮件接收者的角色id
		public string roleName = string.Empty;						// 邮件收件人
	}
}
