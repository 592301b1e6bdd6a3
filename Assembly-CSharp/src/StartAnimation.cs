/*
 * Debug button that steps through numbered start clips and plays each one on this object's
 * Animation and on StartAnimationB's.
 */
using UnityEngine;

public class StartAnimation : MonoBehaviour {

    public GameObject StartAnimationB;
    public int indexs = 0;
    // Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnGUI()
    {
        if (GUI.Button(new Rect(50, 50, 100, 50), "A1"))
        {
            // indexs cycles from 1 to 8. From 8, (8+1)%9 gives 0, which is reset to 1.
            indexs = (indexs + 1) % 9;
            if (indexs == 0)
            {
                indexs = 1;
            }
            Debug.Log( indexs );
            var str = "StartAnimation" + indexs;

            // A missing clip is skipped with no error, so either object can lack some numbers.
            if (animation.GetClip( str ) != null)
            {
                animation.Play( str );
            }
            str = "StartAnimation_B" + indexs;

            if (StartAnimationB.animation.GetClip( str ) != null)
            {
                StartAnimationB.animation.Play( str );
            }
        }
    }
}
