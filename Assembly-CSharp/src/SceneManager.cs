using UnityEngine;
using System.Collections;

/// <summary>
/// 场景管理器
/// Loads scenes asynchronously for the state changes: reports the progress while loading and calls
/// done with the scene's name when the scene is in.
/// </summary>
public class SceneManager : MonoBehaviour
{
    private static SceneManager instance = null;
    public static SceneManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType(typeof(SceneManager)) as SceneManager;
            }
            return instance;
        }
    }

    void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Replaces the current scene (objects kept by DontDestroyOnLoad stay).
    /// </summary>
    public void LoadLevelAsync(string levelName, System.Action<string, float> progress, System.Action<string> done)
    {
        StartCoroutine(DoLoadLevel(Application.LoadLevelAsync(levelName), levelName, progress, done));
    }

    /// <summary>
    /// Adds the scene to the current one.
    /// </summary>
    public void LoadLevelAdditiveAsync(string levelName, System.Action<string, float> progress, System.Action<string> done)
    {
        StartCoroutine(DoLoadLevel(Application.LoadLevelAdditiveAsync(levelName), levelName, progress, done));
    }

    IEnumerator DoLoadLevel(AsyncOperation operation, string levelName, System.Action<string, float> progress, System.Action<string> done)
    {
        while (!operation.isDone)
        {
            if (progress != null)
                progress(levelName, operation.progress);
            yield return null;
        }
        if (progress != null)
            progress(levelName, 1f);
        if (done != null)
            done(levelName);
    }
}
