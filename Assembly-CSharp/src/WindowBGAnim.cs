/*
 * Keeps one background panel just beneath the topmost popup window, fading it in when popups
 * appear and out when none remain. UpdateWindowBG copies the top window's render queue and sits
 * one depth below it. StartBgAnim tweens panel.alpha through iTween, and OnComplete hides the
 * object only if no show happened meanwhile.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 打开窗口时的背景图
/// </summary>
[RequireComponent(typeof(UIPanel))]
public class WindowBGAnim : MonoBehaviour
{
    UIPanel panel;
    static WindowBGAnim instance;
    public static WindowBGAnim Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType(typeof(WindowBGAnim)) as WindowBGAnim;
            }

            return instance;
        }
    }

    private bool isShow;

    void Awake()
    {
        panel = GetComponent<UIPanel>();
        // Caching here, before Hide deactivates the object, matters because FindObjectOfType does
        // not return inactive objects.
        instance = Instance;

        Hide();
        isShow = false;
    }

    #region 窗口动作

    /// <summary>
    /// 更新打开窗口时的背景图
    /// </summary>
    public void UpdateWindowBG()
    {
        List<GUIWindow> allWinds = GUIManager.listWindowPop;
        if (allWinds.Count > 0)
        {
            GUIWindow win = allWinds[allWinds.Count - 1];

            //设置背景图的大小
            gameObject.transform.localScale = Vector3.one;

            panel.renderQueue = win.WinPanel.renderQueue;
            panel.startingRenderQueue = win.WinPanel.startingRenderQueue;

            // With StartAt queues the panel takes the slot just before the window so that it draws
            // first; a window at 3000 puts it at 2999.
            if (panel.renderQueue == UIPanel.RenderQueue.StartAt)
            {
                panel.startingRenderQueue--;
            }

            panel.depth = win.WinDepth - 1;

            //渐出显示
            if (!isShow)
            {
                Show();
                StartBgAnim(true);
            }

            isShow = true;
        }
        else
        {
            isShow = false;
            StartBgAnim(false);
        }
    }

    /// <summary>
    /// 开始动画
    /// </summary>
    /// <param name="show"></param>
    private void StartBgAnim(bool show)
    {
        // Removing any running tween lets only the new fade drive alpha: 2 s ease-out when
        // showing, 1 s linear when hiding.
        iTween iTween = GetComponent<iTween>();
        if (iTween != null)
        {
            Destroy(iTween);
        }

        float from = 0;
        float to = 1;

        float time = 2f;
        iTween.EaseType type = iTween.EaseType.easeOutExpo;

        if (!show)
        {
            from = 1;
            to = 0;
            type = iTween.EaseType.linear;
            time = 1f;
        }

        iTween.ValueTo(gameObject, iTween.Hash("from", from, "to", to, "time", time, "onupdate", "OnUpdateTween", "oncomplete", "OnComplete", "onupdatetarget", gameObject, "easetype", type));
    }

    /// <summary>
    /// 渐出动画
    /// </summary>
    /// <param name="value"></param>
    public void OnUpdateTween(float value)
    {
        panel.alpha = value;
    }
    /// <summary>
    /// 完成动画
    /// </summary>
    public void OnComplete()
    {
        // Fade-in completion also lands here, and isShow keeps the panel visible in that case.
        if (!isShow)
        {
            Hide();
        }
    }

    /// <summary>
    /// 显示
    /// </summary>
    public void Show()
    {
        gameObject.SetActive(true);
        panel.enabled = true;
        this.enabled = true;
        isShow = true;
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    public void Hide()
    {
        panel.enabled = false;
        panel.alpha = 0f;
        this.enabled = false;
        isShow = false;
        // Deactivation comes after alpha is reset, so the next Show starts from transparent.
        gameObject.SetActive(false);
    }

    #endregion
}
