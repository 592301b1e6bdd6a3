using UnityEngine;
using System.Collections.Generic;

public class GUITest : MonoBehaviour
{
    /// <summary>
    /// The most recently awakened instance, set in Awake. This is null until an instance has
    /// awakened.
    /// </summary>
    public static GUITest inst;
    public List<int> curBuildingIDList = new List<int>();
    void Awake()
    {
        inst = this;
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
