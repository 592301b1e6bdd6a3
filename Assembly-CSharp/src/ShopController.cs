/*
 * Attaches a clickable "UIShopDaily" world-UI marker to the shop building and opens GUIShop on its
 * main tab when the marker is tapped. Create adds this component to the parent of the object found
 * at "Shop/Shop". Start then builds the marker under a "Build_UI" anchor, which BuildPopUI finds
 * or creates once and caches.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using System;

/// <summary>
/// 商店控制
/// </summary>
public class ShopController : MonoBehaviour
{
    //建筑UI管理
    private BuildingUIHandler mUIHandler;
    private Transform buildPopUITrans;

    // Use this for initialization
    void Start()
    {
        ShowUI();
    }

    public Transform BuildPopUI
    {
        get
        {
            // Resolves the anchor once. A recursive search takes the first "Build_UI" descendant;
            // if there is none, it creates a child at the local origin with unit scale.
            if (buildPopUITrans == null)
            {
                List<GameObject> list = new List<GameObject>();
                HelpUtil.RecursiveChildsByName(transform, "Build_UI", list);
                if (list.Count > 0)
                {
                    buildPopUITrans = list[0].transform;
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

    /// <summary>
    /// 设置位置
    /// </summary>
    public Vector3 PositionBuildPopUI
    {
        get
        {
            return BuildPopUI.transform.position;
        }
    }

    private void ShowUI()
    {
        GUIMain main = GUIManager.Instance.GetWindow<GUIMain>();
        // Without a GUIMain window, no handler or marker is created and the building has no click
        // response.
        if (main == null)
        {
            return;
        }

        // The handler is built on the anchor object and placed under GUIMain's world UI root.
        mUIHandler = UIWorldItemHandler.FactoryCreate<BuildingUIHandler>(BuildPopUI.gameObject, main.RootUIWorld.gameObject);

        GameObject go = main.CreateBuildingHandlerUIItem(mUIHandler.transform, "UIShopDaily");
        if (go != null)
        {
            UIEventListener handlerClick = UIEventListener.Get(go);
            handlerClick.onClick = OnUIClick;
        }

        // Called after the marker item exists so the update and the end-of-transform step include
        // it.
        mUIHandler.OnUpdate();
        mUIHandler.OnTransformEnd();
    }
    static Action<GUIShop> brr;
    private void OnUIClick(GameObject g)
    {
        // While the guide is active, a click goes on only when estimateMustReturnFalse returns
        // true. Otherwise it is ignored.
        if (GuideManager.Instance.ableGuide)
        {
            if (!GuideManager.Instance.estimateMustReturnFalse())
            {
                return;
            }
        }
        TalkingDataUtil.Instance.buidingClick(BuildingData.EBuildingFunctionType.ShopTalou);//统计 点击建筑
        // The shop type passed here reaches GUIShop.Show, which unboxes it as an int to choose tab
        // 0.
        GUIManager.Instance.ShowWindowAsync<GUIShop>(GUIShop.shopType.mainShop, gui =>
        {
            // 设置商店音效
            SoundManager.Instance.PlayClickBuildingSound(BuildingData.EBuildingFunctionType.ShopTalou);

        });
    }

    public static void Create()
    {
        GameObject go = GameObject.Find("Shop/Shop");

        if (go == null)
        {
            return;
        }

        // AddMissingComponent means repeated Create calls leave at most one controller on the
        // object.
        NGUITools.AddMissingComponent<ShopController>(go.transform.parent.gameObject);
    }
}
