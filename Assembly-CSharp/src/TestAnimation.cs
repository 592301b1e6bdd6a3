/*
 * Debug buttons that cross-fade this object's Animation to its idle, attack or move clip.
 */
using UnityEngine;

public class TestAnimation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnGUI()
    {
        if (GUI.Button(new Rect(50, 50, 100, 50), "idle"))
        {
            Debug.Log( "idle" );
            // idle has no Stop first, so it blends from whatever clip is playing.
            animation.CrossFade( "idle"  );
        }
        if (GUI.Button(new Rect(50, 150, 100, 50), "attack"))
        {
            Debug.Log( "attack" );
            // Stop halts every playing clip, so attack fades in from a still pose rather than
            // blending.
            animation.Stop();
            animation.CrossFade( "attack" );
        }
        if (GUI.Button(new Rect(50, 200, 100, 50), "move"))
        {
            Debug.Log( "move" );
            animation.Stop();
            animation.CrossFade( "move" );
        }
    }
}
