/*
 * Shows the window, then makes a click on any child carrying a UIEventListener run the Action
 * passed as show data, if one was given.
 */
using UnityEngine;

public class GUIParadeGround : GUIWindow
{
    public GUIParadeGround()
    {
    }

    public override void Show(object data = null)
    {
        base.Show(data);

        // Data that is not an Action gives null here, so clicks then do nothing.
        System.Action callback = data as System.Action;
        foreach (var i in GetComponentsInChildren<UIEventListener>())
        {
			// Assignment replaces each listener's existing click handler.
			i.onClick = delegate (GameObject go)
            {
                if (callback != null)
                    callback();
            };
        }
    }
}
