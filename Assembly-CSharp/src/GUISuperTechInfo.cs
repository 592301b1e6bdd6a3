/*
 * Shows one black-tech item in detail: its icon, the parts of its recipe, a rotating 3D model
 * drawn into a texture, and a produce button. Show closes the window again unless its data is a
 * SingleBlackTech. The produce button is hidden while any item is producing or after a produce
 * succeeds; a HaveFinishBlackTech notification shows it again. BackBtn reopens the list window and
 * hides this one.
 */
using UnityEngine;
using rennotia;
using System.Collections.Generic;

public class GUISuperTechInfo : GUIWindow
{

    public Transform modelDisplay;
    /// <summary>
    /// Render rig from UIRoot3DControl. The model is built only while this is null, so it is set up
    /// once per window instance.
    /// </summary>
    private Transform tPrefabInstance;

    public UIEventListener Button_Admix;

    private BlackTechData.SingleBlackTech _item;

    private GameObject battleUnitModel;
    public override void Show(object data = null)
    {

        base.Show(null);
        // The window is shown first, then hidden again if the data is missing or of another type.
        if (data == null)
        {
            Hide();
            return;
        }
        _item = data as BlackTechData.SingleBlackTech;
    
        if (_item == null)
        {
            Hide();
            return;
        }

        UpdateUI();
        Button_Admix.onClick = ProduceClick;
        ObserverManager.Instance.Register(ObserverManager.EType.HaveFinishBlackTech, showProduceBtn);
        if (BlackTechData.Instance.IsAnyProducing())
        {
            Button_Admix.gameObject.SetActive(false);
        }
        else
        {
            Button_Admix.gameObject.SetActive(true);
        }

    }
    void showProduceBtn(object o)
    {
        Button_Admix.gameObject.SetActive(true);
    }
    /// <summary>
    /// The button hides only when the produce callback runs; otherwise it stays visible.
    /// </summary>
    void ProduceClick(GameObject go)
    {

        _item.Produce(delegate()
        {
            Button_Admix.gameObject.SetActive(false);
        });
    }
    #region NewStyle
    /// <summary>
    /// Slot spritebg_0 shows the main icon. Slot i+1 shows part i's icon and count; with 3 parts,
    /// slots 1–3 are turned on.
    /// </summary>
    public void UpdateUI()
    {      
        Transform RootParts = transform.FindChild("RootParts");

        UIAtlasData.Instance.AssemBleAtlas(RootParts.FindChild("spritebg_0").GetComponent<UISprite>(),_item.dicBlackTech.icon + string.Empty);

        List<BlackTechData.BlackParts> listParts = LocalConfigManager.Instance.GetdicBlackTechnologyAdmix(_item.id);

        for (int i = 0; i < listParts.Count; i++)
        {
            Transform onePart = RootParts.FindChild("spritebg_" + (i + 1));
            onePart.gameObject.SetActive(true);
            onePart.GetComponent<UISprite>().spriteName = listParts[i].item.icon;
            onePart.FindChild("Label").GetComponent<UILabel>().text = listParts[i].counts + string.Empty;
        }
        // Places 1 to 4 slots evenly around 0; 3 parts, for example, sit at -90, 0 and 90. Any
        // other count keeps the prefab's positions.
        if (listParts.Count == 1)
        {
            RootParts.FindChild("spritebg_1").localPosition = new Vector3(0, 0, 0);
        }
        else if (listParts.Count == 2)
        {
            RootParts.FindChild("spritebg_1").localPosition = new Vector3(-60, 0, 0);
            RootParts.FindChild("spritebg_2").localPosition = new Vector3(60, 0, 0);
        }
        else if (listParts.Count == 3)
        {
            RootParts.FindChild("spritebg_1").localPosition = new Vector3(-90, 0, 0);
            RootParts.FindChild("spritebg_2").localPosition = new Vector3(0, 0, 0);
            RootParts.FindChild("spritebg_3").localPosition = new Vector3(90, 0, 0);

        }
        else if (listParts.Count == 4)
        {
            RootParts.FindChild("spritebg_1").localPosition = new Vector3(-160, 0, 0);
            RootParts.FindChild("spritebg_2").localPosition = new Vector3(-60, 0, 0);
            RootParts.FindChild("spritebg_3").localPosition = new Vector3(60, 0, 0);
            RootParts.FindChild("spritebg_4").localPosition = new Vector3(160, 0, 0);
        }


   // Builds the model only on the first UpdateUI; later calls reuse it.
   if (tPrefabInstance == null)
        {
			if (battleUnitModel != null) {
				Object.Destroy(battleUnitModel);
				battleUnitModel = null;
			}
			
			tPrefabInstance = UIRoot3DControl.Instance.GetPrefabInstance(512, 256, 24);	
			Camera rCamera = tPrefabInstance.GetComponentInChildren<Camera>();
			rCamera.fieldOfView = 20;
			// The rig camera draws into its target texture, which the UITexture under modelDisplay
			// shows.
			rCamera.targetTexture.antiAliasing = 4;
			modelDisplay.GetComponentInChildren<UITexture>().mainTexture = rCamera.targetTexture;
			
            battleUnitModel = ResourceManager.Instance.LoadGameObjectInArtResources( _item.dicBlackTech.mode);

	    	battleUnitModel.transform.parent = tPrefabInstance;
			battleUnitModel.transform.localPosition = Vector3.zero;
			battleUnitModel.transform.localScale = Vector3.one;
			
			battleUnitModel.transform.localRotation = Quaternion.Euler(0, 0, 0);
			
			// Moved to the BattleUnit layer so the model is drawn in its layer along with the
			// rig's camera.
			LayerMaskDefine.SetLayerRecursively(battleUnitModel, LayerMaskDefine.BattleUnit);

            battleUnitModel.AddComponent<AutoRotation>().speed = 10;

			Renderer[] rendererList = battleUnitModel.transform.GetComponentsInChildren<Renderer>();
			foreach (Renderer r in rendererList) {
				r.castShadows = false;
			}

			Transform shadow = battleUnitModel.transform.FindChild("Shadows");
			if (shadow != null) {
				shadow.gameObject.SetActive (false);
			}

			// Places the camera from the model's bounds. Example: width 4 and height 2 give 4/2/2
			// = 1, so distance = 1*2*4 = 8. With a config entry the camera sits at y = 5, z =
			// 8*cameraDistance, aimed above the centre by cameraY; without one it sits at y = 3, z
			// = 8.
			Bounds bounds = UIRoot3DControl.GetBounds(rendererList);

			float boundsYSize = bounds.size.y;
			float boundsMaxSize = Mathf.Max(bounds.size.x, bounds.size.z);

			float distanceRatio = Mathf.Clamp(boundsMaxSize/boundsYSize/2f, 0.75f, 1.5f); //允许的长宽比为0.75f ~ 1.5f
			float distance = distanceRatio * boundsYSize * 4f; //4是normal fov 60时的值

			DicBattleUnitUIParam modelParam = LocalConfigManager.Instance.GetDicBattleUnitUIParam(_item.dicBlackTech.mode);
			if (modelParam != null) {
				rCamera.transform.localPosition = new Vector3(0, boundsYSize * 2.5f, distance * modelParam.cameraDistance);
				rCamera.transform.LookAt(bounds.center + new Vector3(0, modelParam.cameraY, 0));
			} else {
                rCamera.transform.localPosition = new Vector3(0, boundsYSize * 1.5f, distance);
                rCamera.transform.LookAt(bounds.center);
            }

            // Starts the model turned 30 degrees about the vertical axis.
            battleUnitModel.transform.Rotate(Vector3.up, 30);


        }

}
    protected override void OnClick(GameObject go)
    {
        base.OnClick(go);
        if (go.name == "BackBtn")
        {
            GUIManager.Instance.ShowWindowAsync<GUISuperTech>(null);
            Hide();
        }
    }
    public override void Hide()
    {
        base.Hide();
    }
    #endregion
}
