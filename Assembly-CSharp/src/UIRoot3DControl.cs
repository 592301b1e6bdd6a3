using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Pool of the rigs that show 3-D unit models inside NGUI windows. A rig is a root far from the
/// battlefield with its own camera, which renders the BattleUnit layer into a render texture of
/// the asked size; a window puts its model under the rig, shows camera.targetTexture on a
/// UITexture and gives the rig back when it closes.
/// </summary>
public class UIRoot3DControl : MonoBehaviour
{
    static UIRoot3DControl instance = null;

    public static UIRoot3DControl Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject go = new GameObject("UIRoot3DControl");
                DontDestroyOnLoad(go);
                go.transform.position = new Vector3(0, -10000, 0);
                instance = go.AddComponent(typeof(UIRoot3DControl)) as UIRoot3DControl;
            }
            return instance;
        }
    }

    /// <summary>
    /// Rigs stand this far apart, so no camera sees the model of another rig.
    /// </summary>
    private const float PrefabInstanceSpace = 1000f;

    private List<Transform> listFreePrefabInstance = new List<Transform>();
    private int prefabInstanceCount = 0;

    /// <summary>
    /// A free rig whose texture has this size, or a new one.
    /// </summary>
    public Transform GetPrefabInstance(int width, int height, int depth)
    {
        foreach (Transform prefabInstance in listFreePrefabInstance)
        {
            RenderTexture texture = prefabInstance.GetComponentInChildren<Camera>(true).targetTexture;
            if (texture.width == width && texture.height == height)
            {
                listFreePrefabInstance.Remove(prefabInstance);
                prefabInstance.gameObject.SetActive(true);
                return prefabInstance;
            }
        }

        GameObject go = new GameObject("PrefabInstance" + prefabInstanceCount);
        go.transform.parent = transform;
        go.transform.localPosition = new Vector3(prefabInstanceCount * PrefabInstanceSpace, 0, 0);
        go.transform.localScale = Vector3.one;
        prefabInstanceCount++;

        GameObject cameraObject = new GameObject("Camera");
        cameraObject.transform.parent = go.transform;
        cameraObject.transform.localPosition = Vector3.zero;
        cameraObject.transform.localRotation = Quaternion.identity;
        Camera camera = cameraObject.AddComponent<Camera>();
        camera.cullingMask = 1 << LayerMaskDefine.BattleUnit;
        camera.targetTexture = new RenderTexture(width, height, depth);
        return go.transform;
    }

    /// <summary>
    /// Models the window left under the rig are destroyed with it; the camera stays for the next
    /// window.
    /// </summary>
    public void ReturnPrefabInstance(Transform prefabInstance)
    {
        for (int i = prefabInstance.childCount - 1; i >= 0; i--)
        {
            Transform child = prefabInstance.GetChild(i);
            if (child.GetComponent<Camera>() == null)
            {
                Destroy(child.gameObject);
            }
        }
        prefabInstance.gameObject.SetActive(false);
        if (!listFreePrefabInstance.Contains(prefabInstance))
        {
            listFreePrefabInstance.Add(prefabInstance);
        }
    }

    /// <summary>
    /// The box around all the renderers, in world space.
    /// </summary>
    public static Bounds GetBounds(Renderer[] renderers)
    {
        Bounds bounds = new Bounds(Vector3.zero, Vector3.zero);
        if (renderers == null || renderers.Length == 0)
        {
            return bounds;
        }
        Vector3 min = renderers[0].bounds.min;
        Vector3 max = renderers[0].bounds.max;
        foreach (Renderer renderer in renderers)
        {
            min = Vector3.Min(min, renderer.bounds.min);
            max = Vector3.Max(max, renderer.bounds.max);
        }
        bounds.SetMinMax(min, max);
        return bounds;
    }
}
