/*
 * Shows a tooltip window for an item that grants a battle unit, taking the item ID as the Show
 * data. Show looks up the item record and resolves the battle unit it points to. It then fills the
 * star-icon grid and the description and name labels. If no pooled 3D stage is held, it builds one
 * and renders the unit's model into the window through the stage camera's render texture. The
 * stage and model stay in fields between calls; Hide returns the stage to the pool and destroys
 * the model, so the next Show rebuilds both.
 */
using UnityEngine;

public class GUIBattleUniteEliteTips : GUIWindow
{
    public Transform modelDisplay;

    public UILabel nameText;
    public UIGrid grid;

    public UILabel tipsLabel;

    /// <summary>
    /// Pooled 3D stage taken from UIRoot3DControl; null means the model must be built on the next
    /// Show.
    /// </summary>
    private Transform tPrefabInstance;

    private GameObject battleUnitModel;

    public override void Show(object data)
    {
        base.Show(data);

        // The data object is turned into text and then parsed, so it may arrive as a boxed int or
        // as a numeric string.
        int id = int.Parse(data + "");

        rennotia.DicItem dicItem = LocalConfigManager.Instance.GetDicItem(id);

        rennotia.DicBattleUnitElite instance = LocalConfigManager.Instance.GetDicBattleUnitEliteByItemID(id);
        rennotia.DicBattleUnit unit = new rennotia.DicBattleUnit();
        // The unit is looked up in this order: an elite record keyed by the item ID, then a unit
        // whose ID equals the item ID, then the unit named by the item's valueInfo.
        if (instance == null)
        {
            unit = LocalConfigManager.Instance.GetDicBattleUnitByID(id, 1);

            if (unit == null)
            {
                unit = LocalConfigManager.Instance.GetDicBattleUnitByID(dicItem.valueInfo, 1);
            }
        }
        else
        {
            unit = LocalConfigManager.Instance.GetDicBattleUnitByID(instance.battleUnitID, 1);
        }

        rennotia.DicBattleUnitElite eliteBattleUnit = LocalConfigManager.Instance.GetDicBattleUnitElite(unit.battleUnitID);
        if (eliteBattleUnit != null)
        {
            // Walks every grid child from last to first. A child stays active only when its name,
            // parsed as an integer, is no greater than the star index of the elite unlock star,
            // and it then gets that star's background sprite. Child names must therefore be
            // numeric.
            int count = grid.transform.childCount;
            for (int index = count - 1; index >= 0; index--)
            {
                GameObject buttonObject = grid.transform.GetChild(index).gameObject;
                buttonObject.SetActive(false);
                if (int.Parse(buttonObject.name) <= ArmyData.UnitClassStarInfo.GetUnitStarLVIndex(eliteBattleUnit.unlockStar))
                {
                    buttonObject.SetActive(true);
                    UIAtlasData.Instance.AssemBleAtlas(buttonObject.GetComponent<UISprite>(), ArmyData.UnitClassStarInfo.GetUnitStarLVBG(eliteBattleUnit.unlockStar));
                }
            }
            // Reposition lays out only the children left active.
            grid.Reposition();
        }

        if (dicItem.typeId != 23)
        {
            tipsLabel.text = LocalConfigManager.Instance.GetWordByID(dicItem.desc);
        }
        else
        {
            tipsLabel.text = LocalConfigManager.Instance.GetScriptWordByID(80000213, "在精英工厂解锁该兵种并进行生产!");
        }
		
		
        nameText.text = LocalConfigManager.Instance.GetWordByID(dicItem.itemIndex);

        // The model is built only when no stage is held; a leftover model is destroyed first so
        // two are never parented at once.
        if (tPrefabInstance == null)
        {
            if (battleUnitModel != null)
            {
                Destroy(battleUnitModel);
                battleUnitModel = null;
            }

            tPrefabInstance = UIRoot3DControl.Instance.GetPrefabInstance(512, 256, 24);
            Camera camera = tPrefabInstance.GetComponentInChildren<Camera>();
            camera.fieldOfView = 20;
            camera.targetTexture.antiAliasing = 4;
            modelDisplay.GetComponentInChildren<UITexture>().mainTexture = camera.targetTexture;

            battleUnitModel = ResourceManager.Instance.LoadGameObjectInArtResources(unit.model);
            battleUnitModel.transform.parent = tPrefabInstance;
            battleUnitModel.transform.localPosition = Vector3.zero;
            battleUnitModel.transform.localScale = Vector3.one;
            battleUnitModel.transform.localRotation = Quaternion.Euler(0, 0, 0);

            LayerMaskDefine.SetLayerRecursively(battleUnitModel, LayerMaskDefine.BattleUnit);
            battleUnitModel.AddComponent<AutoRotation>().speed = 10;
            Renderer[] renders = battleUnitModel.transform.GetComponentsInChildren<Renderer>();

            foreach (Renderer render in renders)
            {
                render.castShadows = false;
            }
            Transform shadow = battleUnitModel.transform.FindChild("Shadows");
            if (shadow != null)
            {
                shadow.gameObject.SetActive(false);
            }
            // Camera placement follows the model's renderer bounds. With size x 2, z 4 and y 2,
            // scale is 4 and 4/2/2 = 1, which stays 1 after clamping, so the distance is 1*2*4 = 8
            // and the default camera sits at (0, 3, 8). A tall thin model (scale 1, height 4)
            // clamps 0.125 up to 0.75, giving a distance of 12.
            Bounds bounds = UIRoot3DControl.GetBounds(renders);
            float height = bounds.size.y;
            float scale = Mathf.Max(bounds.size.x, bounds.size.z);
            float distancePlane = Mathf.Clamp((scale / height) / 2, 0.75f, 1.5f) * height * 4;
            // When a per-model UI parameter record exists, it scales the distance, raises the
            // camera to 2.5 times the height and shifts the look target up by cameraY.
            rennotia.DicBattleUnitUIParam uiParam1 = LocalConfigManager.Instance.GetDicBattleUnitUIParam(unit.model);
            if (uiParam1 != null)
            {
                camera.transform.localPosition = new Vector3(0, height * 2.5f, distancePlane * uiParam1.cameraDistance);
                camera.transform.LookAt(bounds.center + new Vector3(0, uiParam1.cameraY, 0));
            }
            else
            {
                camera.transform.localPosition = new Vector3(0, height * 1.5f, distancePlane);
                camera.transform.LookAt(bounds.center);
            }

            // The turn happens after the camera is aimed, so the bounds used above are those of
            // the unrotated model.
            battleUnitModel.transform.Rotate(Vector3.up, 30);

            UnitAnimationControl unitAnimationControl = battleUnitModel.GetComponent<UnitAnimationControl>();
            unitAnimationControl.Initialize();
            unitAnimationControl.DoAnimationIdle(false, false);
        }
    }

    protected override void OnClick(GameObject go)
    {
        base.OnClick(go);
    }

    public override void Hide()
    {
        if (tPrefabInstance != null)
        {
            UIRoot3DControl.Instance.ReturnPrefabInstance(tPrefabInstance);
            tPrefabInstance = null;
        }
        if (battleUnitModel != null)
        {
            NGUITools.Destroy(battleUnitModel);
            battleUnitModel = null;
        }
        base.Hide();
    }
}
