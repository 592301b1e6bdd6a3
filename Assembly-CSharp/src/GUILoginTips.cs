/*
 * Shows a notice window over a loaded background. The OK button and the background both close it,
 * and closing tells GameStartTaskControl to run its next queued start task.
 */
using UnityEngine;

public class GUILoginTips : GUIWindow
{
    private UIEventListener btnOK;
    private UIEventListener clickToCloseBg;
    public UITexture loadTextture;
    protected void Awake()
    {
        base.Awake();

        btnOK = transform.FindChild("BtnOK").GetComponent<UIEventListener>();
        clickToCloseBg = transform.FindChild("ClickToClose").GetComponent<UIEventListener>();
        loadTextture.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("Bg_huodonggonggao01");
    }

    public override void Show(object data = null)
    {
        base.Show(data);

        // The handlers are assigned rather than added, so repeated Show calls leave only one on
        // each control.
        btnOK.onClick = go =>
        {
            Hide();
        };

        clickToCloseBg.onClick = go =>
                                     {
                                         Hide();
                                     };

    }

    public override void Hide()
    {
        base.Hide();
        // 执行按顺序执行的任务

        GameStartTaskControl.Instance.NotifyTaskExcute(null);
    }
}
