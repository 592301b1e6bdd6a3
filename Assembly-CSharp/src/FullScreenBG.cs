/*
 * Scales this object uniformly on wake, based on how far the screen aspect ratio is from 1.5.
 */
using UnityEngine;

public class FullScreenBG : MonoBehaviour
{
	void Awake ()
	{
        float fScale = 0f;
        float rate = (float)Screen.width / (float)Screen.height;
        if (rate < 1.5f)
        {
            // For example, a 4:3 screen gives 1.5 / 1.333 × 1.01 ≈ 1.136.
            fScale = 1.5f / rate * 1.01f;
        }
        else
        {
            fScale = rate / 1.5f * 1.01f;
        }

        transform.localScale = new Vector3(fScale, fScale, 1f);
	}
}
