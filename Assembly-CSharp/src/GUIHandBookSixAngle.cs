/*
 * Shows the detail view of one handbook unit. UpdateUI fills the icon, name, class and star level,
 * and renders the unit model into a render texture through SetUnitModel. It also draws a six-axis
 * stat chart from the DicPokedex entry and writes the growth and star-25 skill text. While shown,
 * the window subscribes to the global UICamera click event, so OnClick sees clicks anywhere and
 * hides the window on its mask, its close button or any object outside it.
 */
using BRAVIREN;
using UnityEngine;


public class GUIHandBookSixAngle : GUIWindow
{

    /// <summary>
    /// Pairs a handbook config entry, which supplies the chart stats and growth text, with the unit
    /// data used for icon, model, name and levels.
    /// </summary>
    public class UnitSixAngleData 
    {
        public rennotia.DicPokedex SixAngleItem;
        public ArmyData.BattleUnitEncapsulationData unitData;
    }
    public UITexture UnitModel;
    public UISprite Icon;

    public UISprite ClassLV;
    public UILabel Label_Name;
    public Transform RootStarLV;
    public Transform RootSixAngle;

    public override void Show(object data = null)
    {
        base.Show(data);
        // UICamera.onClick is a static event, and removing the handler in Hide keeps a closed
        // window from reacting to later clicks.
        UICamera.onClick += OnClick;
    }
    public override void Hide()
    {
        UICamera.onClick -= OnClick;
        base.Hide();
    }

    public void UpdateUI(UnitSixAngleData Item) 
    {
        if(Icon)
        {
            UIAtlasData.Instance.AssemBleAtlas(Icon, Item.unitData.DicBattleUnitData.icon);
        }
        
        if(UnitModel)
        {
            SetUnitModel(Item.unitData.DicBattleUnitData);
        }

        Label_Name.text = LocalConfigManager.Instance.GetWordByID(Item.unitData.DicBattleUnitData.nameInCh);//名称
        ClassLV.spriteName = ArmyData.GetUnitClassLVBG(Item.unitData.classLevel, false); //ClassLV
        SetStarLV(Item.unitData.starLevel);

        Texture2D bg = (Texture2D)ResourceManager.Instance.LoadTextureInGUInewResources("Tujian/tujianneirong");
        // Each stat is divided by 100 to give its chart value, in this order, so attackDamage 85
        // becomes 0.85.
        float[] parameters = new float[] 
        {
            (1.0f * Item.SixAngleItem.attackDamage) / 100.0f,
            (1.0f * Item.SixAngleItem.health) / 100.0f,
            (1.0f * Item.SixAngleItem.attackRange) / 100.0f,
            (1.0f * Item.SixAngleItem.speedOnRoad) / 100.0f,
            (1.0f * Item.SixAngleItem.sightRange) / 100.0f,
            (1.0f * Item.SixAngleItem.frontArmor) / 100.0f
        };
        Sixangle sixObj = new Sixangle(RootSixAngle, Vector3.zero, bg, parameters);
        if (sixObj.sexangle != null)
        {
            RenderQueueSetter mRender = NGUITools.AddMissingComponent<RenderQueueSetter>(sixObj.sexangle);
            mRender.queueAdd = 100;
        }

        UIUtil.SetChildTextInSafe(this.transform, "LabelGrow", LocalConfigManager.Instance.GetScriptWordByID(80001170, "成长潜力:") + Item.SixAngleItem.Potency);

        // Skill text comes from the star info at level 25; with no such entry the label is cleared
        // to an empty string.
        rennotia.DicBattleUnitStarInfo dbusi = LocalConfigManager.Instance.GetDicBattleUnitStarInfo(Item.unitData.battleUnitId, 25);
        string text = string.Empty;
        if (dbusi != null)
        {
            // skillAddition is scaled by 100 and added to skillValue, then shown with two decimals
            // inside NGUI colour tags: skillValue 5 and skillAddition 0.1 give [00FF00]15.00%[-].
            // Skill types 304 and 310 get no percent sign. The localized description is a format
            // string whose {0} receives this value.
            float result = dbusi.skillValue + dbusi.skillAddition * 100;
            string percent = "[00FF00]" + result.ToString("F2");
            if (dbusi.skillType != 304 && dbusi.skillType != 310)
            {
                percent += "%";
            }
            percent += "[-]";

            text = LocalConfigManager.Instance.GetWordByID(dbusi.skillDesc);
            text = LocalConfigManager.Instance.GetScriptWordByID(80001433, "二十一星:") + string.Format(text, percent);
        }
        UIUtil.SetChildTextInSafe(this.transform, "Label5StarSkill", text);
    }

    double setNum(float d)
    {
        int a = (int)(d * 100);
        double r = a / 100;
        string t = r + "." + (a % 100).ToString("00");
        double resultTest = double.Parse(t, System.Globalization.CultureInfo.InvariantCulture);
        return resultTest;
    }

    void OnClick(GameObject go)
    {
        if (go.name == "Mask_Hide")
        {
            Hide();
        }
        else if (go.name == "CloseBtn")
        {
            Hide();
        }
        else if (!go.transform.IsChildOf(this.transform))
        {
            Hide();
        }
    }

    void SetStarLV(int starLV)
    {
        UIToggle[] tempToggles = RootStarLV.GetComponentsInChildren<UIToggle>();
        int starLVIndex = ArmyData.UnitClassStarInfo.GetUnitStarLVIndex(starLV);
        string starSpriteName = ArmyData.UnitClassStarInfo.GetUnitStarLVBG(starLV);
        foreach (UIToggle toggle in tempToggles)
        {
            // Toggle names must parse as integers. Each toggle at or below the star index is
            // switched on, and every toggle's On sprite takes the star sprite for this level.
            int index = int.Parse(toggle.name);
            toggle.value = index <= starLVIndex;
            UISprite starSprite = toggle.transform.Find("On").GetComponent<UISprite>();
            starSprite.spriteName = starSpriteName;
        }
    }

    GameObject SetUnitModel(rennotia.DicBattleUnit db, bool force = false)
    {
        // The 3D prefab instance supplies a camera whose target texture is shown through the
        // UnitModel texture.
        Transform camera = UIRoot3DControl.Instance.GetPrefabInstance(640, 320, 24);
        Camera cameraBtl = camera.GetComponentInChildren<Camera>();
        cameraBtl.fieldOfView = 20;
        cameraBtl.targetTexture.antiAliasing = 4;
        UnitModel.mainTexture = cameraBtl.targetTexture;

        GameObject unitRoot = ResourceManager.Instance.LoadGameObjectInArtResources(db.model);
        // The model sits at the camera prefab's origin with unit scale and no rotation, and is
        // moved to the BattleUnit layer recursively.
        unitRoot.transform.parent = camera;
        unitRoot.transform.localPosition = Vector3.zero;
        unitRoot.transform.localScale = Vector3.one;
        unitRoot.transform.localRotation = Quaternion.Euler(0, 0, 0);

        LayerMaskDefine.SetLayerRecursively(unitRoot, LayerMaskDefine.BattleUnit);

        AutoRotation autoRotation = unitRoot.AddComponent<AutoRotation>();
        autoRotation.speed = 10;

        // The rotate gesture sits on the UITexture and is initialised with the model's
        // AutoRotation.
        BRAVIREN.UnitRotateGesture unitRotate = UnitModel.gameObject.AddComponent<BRAVIREN.UnitRotateGesture>();
        unitRotate.Initialize(autoRotation);

        GameObject renterObj = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/other/cheku_tai_Rotation");
        // The rotating platform is parented to the unit, so it turns with it. The stand is a
        // sibling placed at the same pose, so rotations applied to the unit do not move it.
        renterObj.transform.parent = unitRoot.transform;
        renterObj.transform.localPosition = new Vector3(0, 0, 0);
        renterObj.transform.localRotation = Quaternion.Euler(0, 0, 0);

        GameObject standObj = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/other/cheku_tai");
        standObj.transform.parent = unitRoot.transform.parent;
        standObj.transform.position = unitRoot.transform.position;
        standObj.transform.rotation = unitRoot.transform.rotation;

        // Shadow casting is switched off on every renderer, and a child named Shadows is hidden
        // when present.
        Renderer[] renders = unitRoot.transform.GetComponentsInChildren<Renderer>();
        foreach (Renderer render in renders)
        {
            render.castShadows = false;
        }

        Transform shadows = unitRoot.transform.FindChild("Shadows");
        if (shadows != null)
        {
            shadows.gameObject.SetActive(false);
        }

        Bounds unitBounds = UIRoot3DControl.GetBounds(renders);

        float unitHeight = unitBounds.size.y;
        float unitMaxWidth = Mathf.Max(unitBounds.size.x, unitBounds.size.z);
        float rateWH = Mathf.Clamp(unitMaxWidth / unitHeight / 2, 0.75f, 1.5f);
        float scale = rateWH * unitHeight;
        scale = scale * 4;
        rennotia.DicBattleUnitUIParam uiParam = LocalConfigManager.Instance.GetDicBattleUnitUIParam(db.model);
        if (uiParam != null)
        {
            cameraBtl.transform.localPosition = new Vector3(0, 5.5f, 22);
            int x = 0;
            int z = 0;
            // The camera sits at (0, 5.5, 22) and aims far below the scene: at x = z = 0 when the
            // bounds centre x is under 10, and at 200 otherwise.
            if (unitBounds.center.x < 10)
            {
                x = z = 0;
            }
            else
            {
                x = z = 200;
            }
            cameraBtl.transform.LookAt(new Vector3(x, -49998.6f, z));
        }
        else
        {
            cameraBtl.transform.localPosition = new Vector3(0, 5.5f, 22);
            int x = 0;
            int z = 0;
            if (unitBounds.center.x < 10)
            {
                x = z = 0;
            }
            else
            {
                x = z = 200;
            }
            cameraBtl.transform.LookAt(new Vector3(x, -49998.6f, z));
        }
        // The model is turned 30 degrees about the up axis after the camera is aimed.
        unitRoot.transform.Rotate(Vector3.up, 30);

        UnitAnimationControl unitAC = unitRoot.GetComponent<UnitAnimationControl>();
        unitAC.Initialize();
        // Soldier models play the attack animation; all others play idle.
        if (ArmyData.Instance.IsUnitActuallySoldierModel(db.type, db.subtype))
        {

            unitAC.DoAnimationAttack();
        }
        else
        {
            unitAC.DoAnimationIdle(false, false);
        }

        return unitRoot;
    }
}
