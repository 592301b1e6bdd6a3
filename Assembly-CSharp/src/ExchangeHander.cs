/*
 * Sends the text typed into the InputCode field as an exchange code when Btn_exchange is clicked,
 * and shows a success tip if the server accepts it.
 */
using UnityEngine;
using rennotia;

/// <summary>
/// 兑换码面板的回调方法
/// </summary>
public class ExchangeHander : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        transform.FindChild("Btn_exchange").GetComponent<UIEventListener>().onClick = (GameObject go) =>
        { 
            NetSender.Instance.GetActivity_Exchange_Code(transform.FindChild("InputCode").GetComponent<UIInput>().value, p =>
            {
                Exchange_Code_Res data = p.data as rennotia.Exchange_Code_Res;
                // On success the rewards go to mail; on any other code nothing is shown.
                if (data.errorCode == 10000)
                {
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000340,"兑换成功，请查收邮件！"), UIUtil.Color32Define.Green);
                }
            });
        };
    }
}
