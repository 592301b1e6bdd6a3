using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// 资源管理器
/// Loads the game's assets by their path under the resource root (the engine's Resources). The
/// "...InArtResources" and "...GameObjectInGUIResources" loaders return a new instance of the
/// prefab, the other loaders the asset itself. A missing asset gives null.
/// </summary>
public class ResourceManager
{
    private static ResourceManager instance = null;
    public static ResourceManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new ResourceManager();
            }
            return instance;
        }
    }

    /// <summary>
    /// Raw bytes of a config table, e.g. "Config/DicItem.protodata".
    /// </summary>
    public byte[] LoadLocalConfigBytes(string path)
    {
        TextAsset asset = Resources.Load(path, typeof(TextAsset)) as TextAsset;
        if (asset == null)
        {
            Debug.LogWarning("ResourceManager: no config " + path);
            return null;
        }
        return asset.bytes;
    }

    private GameObject InstantiatePrefab(string path)
    {
        Object prefab = Resources.Load(path);
        if (prefab == null)
        {
            Debug.LogWarning("ResourceManager: no prefab " + path);
            return null;
        }
        return Object.Instantiate(prefab) as GameObject;
    }

    public GameObject LoadGameObjectInArtResources(string path)
    {
        return InstantiatePrefab(path);
    }

    public GameObject LoadGameObjectInArtResources(ObscuredString path)
    {
        return InstantiatePrefab((string)path);
    }

    /// <summary>
    /// Instantiates the prefab and hands back its component T.
    /// </summary>
    public T LoadObjectWithTypeInArtResources<T>(string path) where T : Component
    {
        GameObject go = InstantiatePrefab(path);
        if (go == null)
            return null;
        return go.GetComponent<T>();
    }

    public GameObject LoadGameObjectInGUIResources(string path)
    {
        return InstantiatePrefab(path);
    }

    public Texture LoadTextureInGUInewResources(string path)
    {
        return Resources.Load(path, typeof(Texture)) as Texture;
    }

    public UIAtlas LoadAtlasInGUInewResources(string path)
    {
        GameObject go = Resources.Load(path, typeof(GameObject)) as GameObject;
        if (go == null)
            return null;
        return go.GetComponent<UIAtlas>();
    }

    public AudioClip LoadAudioClip(string name)
    {
        return Resources.Load(name, typeof(AudioClip)) as AudioClip;
    }

    public TextAsset LoadTextAssetInGUInewResources(string path)
    {
        return Resources.Load(path, typeof(TextAsset)) as TextAsset;
    }

    /// <summary>
    /// Every atlas index file ("atlasName:sprite|sprite|...") under the folder.
    /// </summary>
    public TextAsset[] LoadAllAtlasConfigTextAsset(string folder)
    {
        Object[] objs = Resources.LoadAll(folder, typeof(TextAsset));
        TextAsset[] ret = new TextAsset[objs.Length];
        for (int i = 0; i < objs.Length; i++)
        {
            ret[i] = objs[i] as TextAsset;
        }
        return ret;
    }
}
