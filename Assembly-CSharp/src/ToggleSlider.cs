using UnityEngine;

/// <summary>
/// Slides a panel (target) between its hidden and shown anchors; OnMoveShow and OnMoveHide run
/// when a slide ends.
/// </summary>
public class ToggleSlider : MonoBehaviour
{
    public GameObject target;
    public Transform AnchorShow;
    public Transform AnchorHide;
    public float duration = 0.3f;

    public System.Action OnMoveShow;
    public System.Action OnMoveHide;

    private bool isShow = false;

    public bool IsShow
    {
        get { return isShow; }
    }

    public void ToggleShow()
    {
        isShow = true;
        Move(AnchorShow, () => OnMoveShow);
    }

    public void ToggleHide()
    {
        isShow = false;
        Move(AnchorHide, () => OnMoveHide);
    }

    /// <summary>
    /// Shows the panel when it is hidden and hides it when it is shown.
    /// </summary>
    public void OnToggle()
    {
        if (isShow)
        {
            ToggleHide();
        }
        else
        {
            ToggleShow();
        }
    }

    /// <summary>Slides to anchor, then runs the handler that is set when the slide ends (callers set it after starting).</summary>
    private void Move(Transform anchor, System.Func<System.Action> done)
    {
        if (target == null || anchor == null)
        {
            if (done() != null) done()();
            return;
        }
        TweenPosition tween = TweenPosition.Begin(target, duration, anchor.localPosition);
        tween.SetOnFinished(() =>
        {
            if (done() != null) done()();
        });
    }
}
