using UnityEngine;
using System.Collections;

public class CamereShake : MonoBehaviour 
{

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Shakes Camera.main up to 1 unit vertically for 0.35 s and rotates it slightly for 0.2 s.
    /// Both run together.
    /// </summary>
    public void ShakeCamera() 
    {
        //for shaking position
        Hashtable hash = new Hashtable();

        hash.Add("amount", new Vector3(0,1f , 0));
        hash.Add("time", 0.35f);
        iTween.ShakePosition(UnityEngine.Camera.main.gameObject,hash);
        
        //for shaking rotation
        hash = new Hashtable();
        hash.Add("amount", new Vector3(0, 0.2f, 0.5f));
        hash.Add("time", 0.2f);
        iTween.ShakeRotation(UnityEngine.Camera.main.gameObject,hash);
    }

    void OnGUI() 
    {
        // On-screen test button in the top-left corner.
        if (GUI.Button(new Rect(0, 0, 100, 40), "click")) 
        {
            ShakeCamera();
        }
    }
}
