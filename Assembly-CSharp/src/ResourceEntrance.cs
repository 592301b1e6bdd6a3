/*
 * Puts a clickable resource-mine button on the scene object named "TaLou". Create adds the
 * component, and Start builds the button under a world-UI handler anchored at the Build_UI child.
 * A click is ignored during the guide or while alert button 1 is locked. Otherwise it sends
 * Mine_Enter and switches the game state to Mine on success.
 */
using UnityEngine;
using System.Collections.Generic;

public class ResourceEntrance : MonoBehaviour {
    private BuildingUIHandler mUIHandler;
    
    private Transform buildPopUITrans;
    

    void Start()
    {
        ShowUI();
    }

    public Transform BuildPopUI
    {
        get
        {

            // Built once and cached. It uses the first descendant named Build_UI, or else creates
            // one under this transform at local origin with unit scale.
            if (buildPopUITrans == null)
            {
                List<GameObject> tempList = new List<GameObject>();
                HelpUtil.RecursiveChildsByName(transform, "Build_UI", tempList);
                
                if (tempList.Count > 0)
                {
                    buildPopUITrans = tempList[0].transform;
                }
                else
                {
                    buildPopUITrans = new GameObject("Build_UI").transform;
                    buildPopUITrans.parent = transform;
                    buildPopUITrans.localScale = Vector3.one;
                    buildPopUITrans.localPosition = Vector3.zero;
                }
            }
            return buildPopUITrans;
        }
    }

    public Vector3 PositionBuildPopUI
    {
        get { return BuildPopUI.transform.position; }
    }

    private void ShowUI()
    {
        
        GUIMain guiMain = GUIManager.Instance.GetWindow<GUIMain>();
        if (guiMain == null)
        {
            // Without a GUIMain window no button is made. Start runs once, so it is not retried.
            return;
        }

        mUIHandler = UIWorldItemHandler.FactoryCreate<BuildingUIHandler>(this.BuildPopUI.gameObject, guiMain.RootUIWorld.gameObject);
        GameObject btn = guiMain.CreateBuildingHandlerUIItem(mUIHandler.transform, "UIResourceMine");

        if (btn != null)
        {
            UIEventListener listener = UIEventListener.Get(btn);
            listener.onClick = OnUIClick;
        }

        mUIHandler.OnUpdate();
        mUIHandler.OnTransformEnd();
    }

    private void OnUIClick(GameObject g)
    {
        // Returns only when the guide is enabled and estimateMustReturnFalse is false.
        if (GuideManager.Instance.ableGuide && !GuideManager.Instance.estimateMustReturnFalse()) //引导中禁止进入资源界面
        {
            return;
        }

        if(PlayerData.Instance.IsAlertButtonLocked(1))
        {
            return;
        }

        TalkingDataUtil.Instance.buidingClick(BuildingData.EBuildingFunctionType.ResourceEntrance);
        NetSender.Instance.Mine_Enter((p) =>
        {
            rennotia.Mine_Enter_Res mine_info = p.data as rennotia.Mine_Enter_Res;
            // Only error code 10000 plays the sound and changes the state; other codes do nothing.
            if (mine_info.errorCode == 10000)
            {
                SoundManager.Instance.PlayClickBuildingSound(BuildingData.EBuildingFunctionType.ResourceEntrance);
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Mine, true);
            }
        });
    }
    
    public static void Create()
    {
        GameObject go = GameObject.Find("TaLou") as GameObject;
        if (go == null)
        {
            return;
        }
        // AddMissingComponent does not add a second ResourceEntrance if one is already there, so
        // calling Create again leaves the existing one.
        NGUITools.AddMissingComponent<ResourceEntrance>(go.gameObject);
    }
}
