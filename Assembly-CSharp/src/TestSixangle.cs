using UnityEngine;

public class TestSixangle : MonoBehaviour
{
    public Texture2D tex;

    /// <summary>
    /// One proportion per side, editable while running.
    /// </summary>
    public float[] rate = new float[6] { 1, 0.5f, 1, 1, 1, 1 };

    // Start is called before the first frame update
    void Start()
    {
        Sixangle sixangle = new Sixangle(transform, Vector3.zero, tex, rate);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnGUI()
    {
        if (GUI.Button(new Rect(0, 0, 100, 50), "click"))
        {
            // Clear existing children first, so each click replaces the shape rather than adding
            // another.
            HelpUtil.ClearChild(transform);
            Sixangle sixangle = new Sixangle(transform, Vector3.zero, tex, rate);
        }
    }
}
