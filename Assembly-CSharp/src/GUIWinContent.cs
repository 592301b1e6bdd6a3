/*
 * Base component for a tab or sub-panel inside a GUIWindow: Init stores the owning window, and
 * Show and Hide toggle both this component and its GameObject. OnClick does nothing unless a
 * subclass overrides it.
 */
using UnityEngine;

public class GUIWinContent : MonoBehaviour {

    protected GUIWindow Root;

    //  tab is ignore select effect when hide
    public bool IgnoreSelect = false;

    public virtual void Init(GUIWindow root)
    {
        Root = root;
    }

    public virtual void Show()
    {
        this.enabled = true;
        this.gameObject.SetActive(true);
    }

    public virtual void Hide()
    {
        this.enabled = false;
        this.gameObject.SetActive(false);
    }

    public virtual void OnClick(GameObject go)
    {
    }
}
