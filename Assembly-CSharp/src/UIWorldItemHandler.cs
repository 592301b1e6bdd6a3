using UnityEngine;

/// <summary>
/// Base of the UI pieces that follow an object of the 3-D world (a building, a unit square):
/// the handler sits under the UI root and OnUpdate moves it to the screen position of its target.
/// </summary>
public abstract class UIWorldItemHandler : MonoBehaviour
{
    /// <summary>
    /// The handler's own transform under the UI root; the pieces it shows are children of it.
    /// </summary>
    protected Transform mTranUI;

    /// <summary>
    /// The world object followed.
    /// </summary>
    protected Transform mTranWorld;

    /// <summary>
    /// Added to the target's UI position, in UI units.
    /// </summary>
    protected Vector3 mOffset = Vector3.zero;

    /// <summary>
    /// Creates a handler of type T under uiRoot that follows target, offset on screen by offset.
    /// </summary>
    public static T FactoryCreate<T>(GameObject target, GameObject uiRoot, Vector3? offset = null) where T : UIWorldItemHandler
    {
        GameObject go = new GameObject(target.name);
        go.transform.parent = uiRoot.transform;
        go.transform.localScale = Vector3.one;
        go.transform.localRotation = Quaternion.identity;
        go.layer = uiRoot.layer;
        T handler = go.AddComponent<T>();
        handler.mTranUI = go.transform;
        handler.mTranWorld = target.transform;
        handler.mOffset = offset ?? Vector3.zero;
        handler.OnUpdate();
        return handler;
    }

    /// <summary>
    /// Moves the handler onto its target; nothing happens once the target is gone.
    /// </summary>
    public virtual void OnUpdate()
    {
        if (mTranWorld == null || mTranUI == null)
        {
            return;
        }
        mTranUI.position = HelpUtil.WorldPositon2UIPosition(mTranWorld.position);
        mTranUI.localPosition += mOffset;
    }
}
