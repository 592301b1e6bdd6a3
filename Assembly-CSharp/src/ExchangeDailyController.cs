/*
 * Adds a clickable daily-exchange popup over the scene object named Ship while the player's daily
 * exchange has isReward set. Create attaches the component only when that data exists with the
 * flag on. Start subscribes to ExchangeDailyUpdate and either handles the cached data at once or
 * requests it from the server. When the flag is off, the component destroys itself, and OnDestroy
 * removes the popup and unsubscribes. A click hides the popup until the exchange-interface request
 * calls back.
 */
using System.Collections.Generic;
using UnityEngine;

public class ExchangeDailyController : MonoBehaviour {

    private Transform buildPopUITrans;
    private BuildingUIHandler mUIHandler;

    // Use this for initialization
    void Start()
    {
        // Registered before the request, so any ExchangeDailyUpdate that follows reaches
        // OnRewardResult.
        ObserverManager.Instance.Register(ObserverManager.EType.ExchangeDailyUpdate, OnRewardResult);
        if (PlayerData.Instance.dailyExchange != null)
        {
            OnRewardResult();
        }
        else {
            NetSender.Instance.Daily_Exchange_Type_Req(null);
        }
    }

    public Transform BuildPopUI
    {
        get
        {
            // Resolved lazily and cached. The first descendant named Build_UI is used, or else an
            // empty one is created under this object at zero offset and unit scale.
            if (null == buildPopUITrans)
            {
                List<GameObject> gameObjList = new List<GameObject>();
                HelpUtil.RecursiveChildsByName(transform, "Build_UI", gameObjList);

                if (gameObjList.Count > 0)
                {
                    buildPopUITrans = gameObjList[0].transform;
                }
                else
                {
                    buildPopUITrans = new GameObject("Build_UI").transform;
                    buildPopUITrans.parent = transform;
                    buildPopUITrans.localPosition = Vector3.zero;
                    buildPopUITrans.localScale = Vector3.one;
                }
            }

            return buildPopUITrans;
        }
    }

    public Vector3 PositionBuildPopUI
    {
        get
        {
            return BuildPopUI.transform.position;
        }
    }

    void OnRewardResult(params object[] data)
    {
        if (PlayerData.Instance.dailyExchange.isReward)
        {
            // The popup is built only once. Later updates with the flag still set leave it as it
            // is.
            if (mUIHandler == null)
            {
                ShowUI();
            }
        }
        else
        {
            // Destroy(this) removes only this component, not the Ship object; OnDestroy then
            // destroys the popup.
            Destroy(this);
        }
    }

    void ShowUI()
    {
        if (null == mUIHandler)
        {
            GUIMain main = GUIManager.Instance.GetWindow<GUIMain>();
            // Without the main window nothing is built and mUIHandler stays null, so a later
            // update tries again.
            if (null == main)
            {
                return;
            }

            mUIHandler = UIWorldItemHandler.FactoryCreate<BuildingUIHandler>(BuildPopUI.gameObject, main.RootUIWorld.gameObject);
            GameObject goItem = main.CreateBuildingHandlerUIItem(mUIHandler.transform, "UIExchangeDaily");
            if (null != goItem)
            {
                UIEventListener listener = UIEventListener.Get(goItem);
                listener.onClick = OnUIClick;
            }
        }
        else
        {
            mUIHandler.gameObject.SetActive(true);
        }

        mUIHandler.OnUpdate();
        mUIHandler.OnTransformEnd();
    }

    void OnDestroy()
    {
        if (null != mUIHandler)
        {
            Destroy(mUIHandler.gameObject);
        }
        if (ObserverManager.Instance != null)
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.ExchangeDailyUpdate, OnRewardResult);
        }
    }

    void OnUIClick(GameObject g)
    {
        // While guidance is enabled, the click is ignored unless estimateMustReturnFalse returns
        // true.
        if(GuideManager.Instance.ableGuide && !GuideManager.Instance.estimateMustReturnFalse())
        {
            return;
        }
        TalkingDataUtil.Instance.buidingClick(BuildingData.EBuildingFunctionType.ShipExchange);
        if (mUIHandler != null)
        {
            // Hidden while the request is pending; the callback shows it again and plays the
            // building sound.
            mUIHandler.gameObject.SetActive(false);
        }

        NetSender.Instance.Daily_Exchange_Interface_Req((p) =>
        {
            if (mUIHandler != null)
            {
                mUIHandler.gameObject.SetActive(true);
            }
            SoundManager.Instance.PlayClickBuildingSound(BuildingData.EBuildingFunctionType.ShipExchange);
        });
    }

    public static void Create()
    {
        // With no object named Ship in the scene, nothing is added.
        GameObject Ship = GameObject.Find("Ship");
        if (Ship == null)
        {
            return;
        }
        if (PlayerData.Instance.dailyExchange != null && PlayerData.Instance.dailyExchange.isReward)
        {
            // AddMissingComponent stops repeated calls from adding a second controller to Ship.
            NGUITools.AddMissingComponent<ExchangeDailyController>(Ship);
        }
    }
}
