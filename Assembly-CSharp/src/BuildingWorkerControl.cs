/*
 * Shows the free build-queue slots as free/total and lights a notification when a slot is free and
 * some building can be constructed. Show registers one callback for three observer events and runs
 * it once straight away, and OnDestroy unregisters all three.
 */
using UnityEngine;

public class BuildingWorkerControl : MonoBehaviour
{
    public UILabel labelInfo;
    public GameObject buildingListNotify;
    public void Awake()
    {
        labelInfo = transform.FindChild("Label").GetComponent<UILabel>();
    }

    public void Show()
    {
        ObserverManager.Instance.Register(ObserverManager.EType.RoleDataChange, callback);
        ObserverManager.Instance.Register(ObserverManager.EType.BuildingStateChange, callback);
        ObserverManager.Instance.Register(ObserverManager.EType.StrategicData, callback);
        callback(new object[]{});
    }

    private void callback(params object[] data)
    {
        int totalNum = (int)PlayerData.Instance.playerRoleBase.buildQueueNum;
        int Use = BuildingData.Instance.BuildingConstructingNum;
        // For example, 3 total with 1 in use shows 2/3. When no slot is free, the notification is
        // switched off without asking BuildingData.
        int Free = totalNum - Use;
        labelInfo.text = Free + "/" + totalNum;
        if (Free > 0)
        {
			buildingListNotify.SetActive(BuildingData.Instance.IsAnyoneCanConstruct());
        }
        else {
			buildingListNotify.SetActive(false);
        }
    }

    public void OnDestroy()
    {
        if (ObserverManager.Instance != null)
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.RoleDataChange, callback);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.BuildingStateChange, callback);
			ObserverManager.Instance.UnRegister(ObserverManager.EType.StrategicData, callback);
        }
    }
	
}
