// Stand-in for NGUI's event classes (EventDelegate, UIEventListener, UICamera), written from the
// game's callers. No pointer or touch arrives on this machine: a click is the "OnClick" message,
// sent with UICamera.Notify (or by calling a listener's delegate), which fires the listener's
// delegates and the buttons' and toggles' EventDelegate lists.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// A callback, or a method of a script by name. The script and method name are serialized, so
/// they are kept when the object is instantiated; a bare callback is not.
/// </summary>
[System.Serializable]
public class EventDelegate
{
    public delegate void Callback();

    [SerializeField] MonoBehaviour mTarget;
    [SerializeField] string mMethodName;
    Callback mCachedCallback;

    public bool oneShot;

    public EventDelegate()
    {
    }

    public EventDelegate(Callback call)
    {
        mCachedCallback = call;
    }

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        mTarget = target;
        mMethodName = methodName;
    }

    public bool isValid
    {
        get { return mCachedCallback != null || (mTarget != null && !string.IsNullOrEmpty(mMethodName)); }
    }

    public bool Execute()
    {
        if (mCachedCallback != null)
        {
            mCachedCallback();
            return true;
        }
        if (mTarget != null && !string.IsNullOrEmpty(mMethodName))
        {
            MethodInfo method = FindMethod(mTarget.GetType(), mMethodName);
            if (method != null)
            {
                method.Invoke(mTarget, null);
                return true;
            }
        }
        return false;
    }

    static MethodInfo FindMethod(System.Type type, string name)
    {
        for (System.Type t = type; t != null; t = t.BaseType)
        {
            MethodInfo method = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public
                | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, System.Type.EmptyTypes, null);
            if (method != null)
                return method;
        }
        return null;
    }

    bool Matches(Callback call)
    {
        return mCachedCallback != null && mCachedCallback.Equals(call);
    }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null)
            return;
        for (int i = 0; i < list.Count; )
        {
            EventDelegate del = list[i];
            if (del == null)
            {
                list.RemoveAt(i);
                continue;
            }
            del.Execute();
            if (i >= list.Count)
                break;
            if (list[i] != del)
                continue;
            if (del.oneShot)
            {
                list.RemoveAt(i);
                continue;
            }
            ++i;
        }
    }

    public static void Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null)
            return;
        list.Clear();
        list.Add(new EventDelegate(callback));
    }

    public static void Set(List<EventDelegate> list, EventDelegate del)
    {
        if (list == null)
            return;
        list.Clear();
        list.Add(del);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        return Add(list, callback, false);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null)
            return null;
        foreach (EventDelegate existing in list)
        {
            if (existing != null && existing.Matches(callback))
                return existing;
        }
        var del = new EventDelegate(callback);
        del.oneShot = oneShot;
        list.Add(del);
        return del;
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev)
    {
        Add(list, ev, ev != null && ev.oneShot);
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev, bool oneShot)
    {
        if (list == null || ev == null)
            return;
        if (list.Contains(ev))
            return;
        ev.oneShot = oneShot;
        list.Add(ev);
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list == null)
            return false;
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i] != null && list[i].Matches(callback))
            {
                list.RemoveAt(i);
                return true;
            }
        }
        return false;
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);

    public object parameter;

    public VoidDelegate onClick;
    public BoolDelegate onPress;
    public VectorDelegate onDrag;
    public VoidDelegate onDragOver;

    void OnClick() { if (onClick != null) onClick(gameObject); }
    void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }
    void OnDrag(Vector2 delta) { if (onDrag != null) onDrag(gameObject, delta); }
    void OnDragOver(GameObject draggedObject) { if (onDragOver != null) onDragOver(gameObject); }

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null)
            listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}

public class UICamera : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);

    public class MouseOrTouch
    {
        public Vector2 pos;
        public Vector2 delta;
        public Vector2 totalDelta;
        public GameObject current;
        public GameObject pressed;
    }

    /// <summary>The last raycast hit; nothing is ever hit on this machine.</summary>
    public static RaycastHit lastHit;
    /// <summary>The touch being handled; set while a message from a touch is sent.</summary>
    public static MouseOrTouch currentTouch;

    /// <summary>Called on every click and press a touch makes; no touch arrives on this machine.</summary>
    public static VoidDelegate onClick;
    public static BoolDelegate onPress;

    static bool mIsHitUI;

    /// <summary>Whether the last touch hit a widget; no touch arrives on this machine.</summary>
    public static bool IsHitUI { get { return mIsHitUI; } }

    public static Camera mainCamera
    {
        get
        {
            UICamera cam = Object.FindObjectOfType<UICamera>();
            return cam != null ? cam.GetComponent<Camera>() : null;
        }
    }

    /// <summary>Casts a ray into the widgets under a screen position: there are no colliders to hit.</summary>
    public static bool Raycast(Vector3 inPos)
    {
        lastHit = new RaycastHit();
        mIsHitUI = false;
        return false;
    }

    /// <summary>Sends a message, as a click or press would, to every script on the object.</summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go == null || !go.activeInHierarchy)
            return;
        go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }
}
