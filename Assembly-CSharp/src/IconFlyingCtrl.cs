using UnityEngine;

/// <summary>
/// A resource icon that flies into the resource bar: it first scatters from where it was born by
/// an offset, then flies to the target item, calls back and is destroyed.
/// </summary>
public class IconFlyingCtrl : MonoBehaviour
{
    public delegate void OnFinished();

    private float scatterTime;
    private float totalTime;
    private float passedTime;
    private Vector3 fromPosition;
    private Vector3 scatterPosition;
    private Transform target;
    private OnFinished onFinished;

    /// <summary>
    /// scatterTime is when the icon reaches from + offset, totalTime when it reaches the target.
    /// With moveInUISpace the positions are already in the UI's world space; otherwise from is a
    /// world position of the battlefield and the offset is in the icon's local space.
    /// </summary>
    public static IconFlyingCtrl Begin(GameObject go, float scatterTime, float totalTime, Vector3 from, Vector3 offset, Transform target, bool moveInUISpace, OnFinished onFinished)
    {
        IconFlyingCtrl ctrl = NGUITools.AddMissingComponent<IconFlyingCtrl>(go);
        ctrl.scatterTime = scatterTime;
        ctrl.totalTime = totalTime;
        ctrl.passedTime = 0;
        ctrl.target = target;
        ctrl.onFinished = onFinished;
        if (moveInUISpace)
        {
            ctrl.fromPosition = from;
            ctrl.scatterPosition = from + offset;
        }
        else
        {
            ctrl.fromPosition = HelpUtil.WorldPositon2UIPosition(from);
            Transform parent = go.transform.parent;
            ctrl.scatterPosition = parent != null ? parent.TransformPoint(parent.InverseTransformPoint(ctrl.fromPosition) + offset) : ctrl.fromPosition + offset;
        }
        go.transform.position = ctrl.fromPosition;
        return ctrl;
    }

    void Update()
    {
        passedTime += Time.deltaTime;
        if (passedTime < scatterTime)
        {
            transform.position = Vector3.Lerp(fromPosition, scatterPosition, passedTime / scatterTime);
            return;
        }

        if (target == null)
        {
            Destroy(gameObject);
            return;
        }

        if (passedTime < totalTime)
        {
            transform.position = Vector3.Lerp(scatterPosition, target.position, (passedTime - scatterTime) / (totalTime - scatterTime));
            return;
        }

        transform.position = target.position;
        if (onFinished != null)
        {
            onFinished();
        }
        Destroy(gameObject);
    }
}
