/*
 * Rotates every UIWidget under this object about Z to follow a scroll bar. Start must run first:
 * it finds the bar, falling back to the parent's, and caches the widgets that DoTurn turns.
 */
using UnityEngine;

public class ChiLunAni : MonoBehaviour
{
  public UIScrollBar scrollBar;
  public bool isZheng;
  private UIWidget[] widgets;

  private void Start()
  {
    if ((Object) this.scrollBar == (Object) null)
      this.scrollBar = ((Component) ((Component) this).transform.parent).GetComponent<UIScrollBar>();
    this.widgets = ((Component) this).GetComponentsInChildren<UIWidget>();
  }

  private void Update()
  {
  }

  public void DoTurn()
  {
    if (!((Object) this.scrollBar != (Object) null))
      return;
    int num = 1;
    if (this.isZheng)
      num = -1;
    for (int index = 0; index < this.widgets.Length; ++index)
    {
      Quaternion localRotation = ((Component) this.widgets[index]).transform.localRotation;
      // The angle replaces the old rotation rather than adding to it: a value of 0.25 gives 90
      // degrees, or -90 when isZheng is set.
      localRotation.eulerAngles = new Vector3(0.0f, 0.0f, this.scrollBar.value * 360f * num);
      ((Component) this.widgets[index]).transform.localRotation = localRotation;
    }
  }
}
