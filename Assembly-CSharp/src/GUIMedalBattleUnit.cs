using UnityEngine;

/// <summary>
/// The 3-D model of a unit inside a medal window row: Show renders battleUnit's model through a
/// UIRoot3DControl camera onto the row's texture, Hide stops it, Dispose gives the camera back.
/// </summary>
public class GUIMedalBattleUnit : MonoBehaviour
{
    public rennotia.DicBattleUnit battleUnit;
    public UITexture modelDisplay;

    private Transform tPrefabInstance;
    private GameObject battleUnitModel;

    public void Show()
    {
        if (battleUnit == null || tPrefabInstance != null)
        {
            return;
        }
        tPrefabInstance = UIRoot3DControl.Instance.GetPrefabInstance(512, 256, 24);
        Camera tCamera = tPrefabInstance.GetComponentInChildren<Camera>();
        if (modelDisplay != null && tCamera != null)
        {
            modelDisplay.mainTexture = tCamera.targetTexture;
        }
        battleUnitModel = ResourceManager.Instance.LoadGameObjectInArtResources((string)battleUnit.model);
        if (battleUnitModel != null)
        {
            battleUnitModel.transform.parent = tPrefabInstance;
            battleUnitModel.transform.localPosition = Vector3.zero;
            battleUnitModel.transform.localScale = Vector3.one;
            battleUnitModel.transform.localRotation = Quaternion.identity;
        }
    }

    public void Hide()
    {
        Dispose();
    }

    public void Dispose()
    {
        if (battleUnitModel != null)
        {
            Destroy(battleUnitModel);
            battleUnitModel = null;
        }
        if (tPrefabInstance != null)
        {
            UIRoot3DControl.Instance.ReturnPrefabInstance(tPrefabInstance);
            tPrefabInstance = null;
        }
    }

    void OnDestroy()
    {
        Dispose();
    }
}
