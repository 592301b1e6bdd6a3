/*
 * Spins this object about its own up axis at speed degrees per second, only while it has a parent;
 * ignoreTimeScale switches to RealTime.deltaTime.
 */
using UnityEngine;

public class AutoRotation : MonoBehaviour
{
    public bool ignoreTimeScale;

    public float speed = 10f;

    private Transform mTrans;

    private void OnEnable()
    {
        mTrans = transform;
    }
    private void Update()
    {
        Transform parent = mTrans.parent;
        if (parent != null)
        {
            float deltaTime = this.ignoreTimeScale ? RealTime.deltaTime : Time.deltaTime;
            mTrans.Rotate(Vector3.up, deltaTime * this.speed);
        }
    }
}
