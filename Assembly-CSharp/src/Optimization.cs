/*
 * Debug overlay that toggles scene fog and has one button per testA object to turn that object on
 * or off. Object names are cached in Start.
 */
using UnityEngine;

public class Optimization : MonoBehaviour {
    public GameObject[] testA;
    bool[] flag;
    string[] text;
    // Use this for initialization
    void Start()
    {
        // flag and text match testA's length so the indices line up. flag starts all false, so the
        // first press of a button activates its object.
        flag = new bool[testA.Length];
        text = new string[testA.Length];
        int i = 0;
        foreach (var item in testA)
        {
            text[i] = testA[i].name;
            ++i;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnGUI()
    {
        if (GUI.Button(new Rect(100, 300, 300, 60), "fog"))
        {
            RenderSettings.fog = !RenderSettings.fog;
            Debug.Log( "fog" );
        }
        int i = 0;
        foreach (var item in testA)
        {
            // Buttons stack 70 pixels apart from y 390, so index 2 sits at y 530. Each label is
            // the index followed by the cached name.
            if (GUI.Button(new Rect(100, 390 + i*70, 300, 60), i + text[i]))
            {
                flag[i] = !flag[i];
                testA[i].SetActive( flag[i] );
            }
            ++i;
        }
    }
}
