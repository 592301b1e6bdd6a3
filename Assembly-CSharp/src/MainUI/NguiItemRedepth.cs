using UnityEngine;

/// <summary>
/// Marks a widget of an item whose depth is set again when the item moves between panels (see
/// BuildProgressTimer.ResetDepth).
/// </summary>
public class NguiItemRedepth : MonoBehaviour
{
    public void ReSetDepth(int depth)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null)
        {
            widget.depth = depth;
        }
    }
}
