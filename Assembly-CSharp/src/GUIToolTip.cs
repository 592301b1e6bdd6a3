/*
 * Tooltip window that only runs base startup and logs clicks.
 */
using UnityEngine;


public class GUIToolTip : GUIWindow
{
    public GUIToolTip()
    {
    }

    void Start()
    {
        base.Start();
    }

    //点击时输出日志
    void OnClick() {
        Debug.Log("click");
    }
}
