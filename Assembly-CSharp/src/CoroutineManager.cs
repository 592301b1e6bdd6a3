using UnityEngine;

/// <summary>
/// An always-alive component on the Starter object that runs coroutines for the classes that are
/// no MonoBehaviour (statuses, data classes); it only adds the singleton to MonoBehaviour's own
/// StartCoroutine / StopCoroutine.
/// </summary>
public class CoroutineManager : MonoBehaviour
{
    private static CoroutineManager instance = null;
    public static CoroutineManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType(typeof(CoroutineManager)) as CoroutineManager;
            }
            return instance;
        }
    }

    void Awake()
    {
        instance = this;
    }
}
