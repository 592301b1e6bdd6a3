/*
 * Every frame, in the editor too, this keeps the object at local y 0, keeps only its local yaw,
 * and forces local y scale to 1.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CopyArrowAdjust : MonoBehaviour {

    void Update()
    {
        Vector3 localPosition = transform.localPosition;
        localPosition.y = 0;
        transform.localPosition = localPosition;

        Vector3 vector = transform.localEulerAngles;
        vector.x = 0;
        vector.z = 0;
        transform.localEulerAngles = vector;

        Vector3 s = transform.localScale;
        s.y = 1;
        transform.localScale = s;
    }
}
