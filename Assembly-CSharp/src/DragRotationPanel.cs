/*
 * Turns clicks and horizontal drags on a camp panel into rotations of all sibling RotationNGUI
 * items. A shared isTouch flag in SelectCampData blocks further input until the waitForNextTouch
 * coroutine clears it after the configured duration.
 */
using UnityEngine;
using System.Collections;


public class DragRotationPanel : MonoBehaviour
{
    // 按钮状态（固定的 还是 转换的）
    public DragButton ButtonState;

    void Start()
    {
		
    }

    void Update()
    {


    }


    void OnClick()
    {
        if (!SelectCampData.Instance.isTouch)
        {
            RotationNGUI[] rotNGUI = gameObject.transform.parent.GetComponentsInChildren<RotationNGUI>();
            RotationNGUI rd = transform.GetComponent<RotationNGUI>();
            // The very first click plays the intro selection on this panel instead of rotating.
            if (SelectCampData.Instance.isFirstTime)
            {
                rd.firstTimeSelect(rd.name);
                SelectCampData.Instance.isFirstTime = false;

            }
            else
            {
                foreach (RotationNGUI rot in rotNGUI)
                {

                    // A panel at pos1 rotates the set left and one at pos2 rotates it right. A
                    // panel at pos0 moves nothing but still takes the input lock.
                    if (rd.thePos == ThisPos.pos1)
                    {                        
                        rot.OnChangeDarg(true);
                    }

                    else if (rd.thePos == ThisPos.pos2)
                    {                        
                        rot.OnChangeDarg(false);
                    }
                }

            }
            SelectCampData.Instance.isTouch = true;
            StartCoroutine(waitForNextTouch());
        }
    }

    void OnDrag(Vector2 delta)
    {
        // Fixed buttons, the intro state and a held lock all cause drags to be ignored.
        if (ButtonState == DragButton.FIX || SelectCampData.Instance.isFirstTime || SelectCampData.Instance.isTouch)
        {
            return;
        }


        // A move right beyond 0.2 rotates right, and a move left beyond -0.2 rotates left.
        if (delta.x > 0.2f)
        {
            RotationNGUI[] rotNGUI = gameObject.transform.parent.GetComponentsInChildren<RotationNGUI>();
            foreach (RotationNGUI rot in rotNGUI)
            {
                rot.OnChangeDarg(false);
            }
        }
        else if (delta.x < -0.2f)
        {

            RotationNGUI[] rotNGUI = gameObject.transform.parent.GetComponentsInChildren<RotationNGUI>();
            foreach (RotationNGUI rot in rotNGUI)
            {
                rot.OnChangeDarg(true);
            }
        }

        // The lock is set even when delta.x stays within ±0.2 and nothing rotated.
        SelectCampData.Instance.isTouch = true;
        StartCoroutine(waitForNextTouch());
    }


    IEnumerator waitForNextTouch()
    {
        yield return new WaitForSeconds(SelectCampData.Instance.duration);
        SelectCampData.Instance.isTouch = false;
    }
}
