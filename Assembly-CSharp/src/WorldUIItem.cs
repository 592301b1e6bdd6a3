/*
 * Keeps a UI object positioned over a world object, converting the world position to UI space each
 * LateUpdate. FactoryCreate attaches the tracker to the world object and installs the UI, and
 * ShowNewUI destroys any previous UI. Three teardowns differ in scope (UI only, this component, or
 * the whole world object), each running its registered callback first if set.
 */
using UnityEngine;

public class WorldUIItem : MonoBehaviour {
    public GameObject mWorldObj;
    public GameObject mUIObj;

    public Transform tranWorld;
    public Transform tranUI;

    private EventDelegate.Callback onDestroyUI;
    private EventDelegate.Callback onDestroySelf;
    private EventDelegate.Callback onDestroyAll;

    public static WorldUIItem FactoryCreate(GameObject AttachWorldObj, GameObject uiObj)
    {
        // AddMissingComponent reuses an existing tracker, so a second call replaces the UI instead
        // of adding another tracker.
        WorldUIItem item = NGUITools.AddMissingComponent<WorldUIItem>(AttachWorldObj);
        item.mWorldObj = AttachWorldObj;
        item.tranWorld = AttachWorldObj.transform;

        item.ShowNewUI(uiObj);
        return item;
    }

    /// <summary>
    /// Runs after all Update calls, so the UI follows movement made this frame; it is skipped while
    /// the component is disabled.
    /// </summary>
    void LateUpdate()
    {
        if (tranUI != null)
        {
            tranUI.position = HelpUtil.WorldPositon2UIPosition(tranWorld.position);
        }
    }

    public void ShowNewUI(GameObject uiObj)
    {
        if (mUIObj != null)
        {
            GameObject.Destroy(mUIObj);
        }

        mUIObj = uiObj;
        tranUI = uiObj.transform;

        //应该将内容显示出来
        this.enabled = true; //把自己激活
    }

    public void ShowUI(bool actived)
    {
        if (mUIObj != null)//让UI显示
        {
            mUIObj.SetActive(actived);
        }

        this.enabled = actived;//自己状态也改变
    }

    public void DestroyUI()
    {
        if (onDestroyUI != null)
        {
            onDestroyUI();
        }

        if (mUIObj != null)
        {
            GameObject.Destroy(mUIObj);
            // Clearing tranUI stops LateUpdate from moving the destroyed UI.
            mUIObj = null;
            tranUI = null;
        }

        this.enabled = false;//让自己失效

    }

    public void DestroySelf()//在世界销毁的时候 清除自己
    {
        if (onDestroySelf != null)
        {
            onDestroySelf();
        }

        if (mUIObj != null)
        {
            GameObject.Destroy(mUIObj);
        }

        // Removes only this component; the world object survives.
        GameObject.Destroy(this);
    }

    public void DestroyAll()
    {
        if (onDestroyAll != null)
        {
            onDestroyAll();
        }

        if (mUIObj != null)
        {
            GameObject.Destroy(mUIObj);
        }

        // Destroying the host object also removes this component.
        GameObject.Destroy(this.gameObject);
    }

    /// <summary>
    /// Each call overwrites all three callbacks, so null clears one.
    /// </summary>
    public void RegisterOnDestroy(EventDelegate.Callback destroyUI, EventDelegate.Callback destroySelf, EventDelegate.Callback destroyAll)
    {
        onDestroyUI = destroyUI;
        onDestroySelf = destroySelf;
        onDestroyAll = destroyAll;
    }

}
