/*
 * Popup that shows the tactic unlocked by the current normal copy, choosing the icon and
 * description to match, and hides itself after five seconds or when pressed. A System.Action
 * passed to Show runs each time the popup hides.
 */
using UnityEngine;
using System.Collections;

public class GUIUnlockTactics : GUIWindow {

    private System.Action callback;


    public override void Show(object data = null) {
        base.Show(data);
        // Data that is not a System.Action leaves the callback null, so Hide runs nothing extra.
        callback = data as System.Action;
        Transform trIcon1 = transform.FindChild("Icon/Icons/Icon1");
        Transform trIcon2 = transform.FindChild("Icon/Icons/Icon2");
        UILabel Content = transform.FindChild("BG/LabelContent").GetComponent<UILabel>();
        if (CopyData.Instance.IsThisNormalCopyIndex1)
        {
            trIcon1.gameObject.SetActive(true);
            trIcon2.gameObject.SetActive(false);
            int TextID = TacticsData.Instance.GetTacticsDataByType(TacticsData.ETacticsType.Paratrooper).dic.tacticsDesc;
            Content.text = LocalConfigManager.Instance.GetWordByID(TextID);
        }
        else if(CopyData.Instance.IsThisNormalCopyIndex2)
        {
            trIcon1.gameObject.SetActive(false);
            trIcon2.gameObject.SetActive(true);
            int TextID = TacticsData.Instance.GetTacticsDataByType(TacticsData.ETacticsType.LandMine).dic.tacticsDesc;
            Content.text = LocalConfigManager.Instance.GetWordByID(TextID);
        }

        // Any press event on the first UIEventListener found hides the popup; the timer is stopped
        // first so StartHide cannot call Hide again.
        GetComponentInChildren<UIEventListener>().onPress = delegate (GameObject go, bool state) {
            StopAllCoroutines();
            Hide();
        };

        StartCoroutine(StartHide());
    }

    IEnumerator StartHide() {
        yield return new WaitForSeconds(5f);
        Hide();
    }

    /// <summary>
    /// The callback runs after the base hide, on every call.
    /// </summary>
    public override void Hide() {
        base.Hide();
        if (callback != null) {
            callback();
        }
    }
}
