/*
 * Tooltip that follows a clicked object. Display stores the config row and the target, activates
 * the tooltip and places Anchor near the target. LateUpdate repositions it each frame while it is
 * shown, and Dismiss hides it and stops the tracking.
 */
using UnityEngine;

public class GUIStrategicTooltip : MonoBehaviour {

    public Transform Anchor;
    public UISpriteAnimation spBg;
    protected GameObject mPos;

    //被点击的那个对象
    private rennotia.DicStrategic dicStrategic;
    private bool isDisplaying;

    public void Display(rennotia.DicStrategic data, GameObject targetWorld)
    {
        if (data == null)
        {
            return;
        }
        gameObject.SetActive(true);
        mPos = targetWorld;
        dicStrategic = data;

        UpdatePosition();
        isDisplaying = true;
    }

    protected void UpdatePosition()
    {
        // The target's world position is converted into this object's local space, so the offset
        // below is in local units.
        Vector3 pos = transform.InverseTransformPoint(mPos.transform.position);

        Anchor.localPosition = pos + new Vector3(-102f, -26f, 0f);
    }

    protected void LateUpdate()
    {
        // The position is not updated once the target is destroyed or the tooltip is dismissed.
        if (isDisplaying && mPos != null)
        {
            UpdatePosition();
        }
    }

    public void Dismiss()
    {
        gameObject.SetActive(false);
        isDisplaying = false;
    }
}
