/*
 * Drives a battle-unit detail window: on Show it prepares four sub-panels and a unit list, and
 * picking a unit in that list loads its data, puts its name on a label, builds a rotating 3D
 * preview rendered into a texture, and refreshes the sub-panels. The list selection is the main
 * entry: OnUnitListItemClick sets mUnitData, which UpdateUI, the observer handler and the star and
 * class level-up handlers all read afterwards. Show registers three observer events and Hide
 * unregisters them, returns the pooled render prefab and destroys the model, so each Show must be
 * paired with a Hide. After a star or class level-up, a sync flag and a one-second Invoke hold
 * back refreshes until fresh data arrives.
 */
using rennotia;
using System;
using UnityEngine;
using BRAVIREN;

public class GUIBattleUnitInfo : GUIWindow
{
    public Transform unitDisplay;
    public UILabel labelUnitName; // 部队名字

    [HideInInspector]
    public Transform targetTrans;
    public Transform modelDisplay;
    public Transform animContainer;
    /// <summary>
    /// Unit model loaded for the preview and parented under tPrefabInstance; destroyed and cleared
    /// in Hide.
    /// </summary>
    private GameObject battleUnitModel;

    /// <summary>
    /// Set true by Show and false by Hide.
    /// </summary>
    private bool beable = false;
    /// <summary>
    /// Starts true so the first list selection after the window is created reloads even when it
    /// matches mUnitData; it is cleared after that load and nothing in this class sets it back to
    /// true.
    /// </summary>
    private bool forceUpdate = true;

    public UnitInfoDetail unitInfo;
    public UnitInfoPrts unitparts;
    public UnitInfoStarCtrl unitstar;
    public BattleUnitListControl UnitList;
    public SkillPanelControl SkillPanel;

    /// <summary>
    /// Filled by setFactor from collider sizes and compared against scaled sizes in resizeModel.
    /// </summary>
    private float modelFactorX, modelFactorY, modelFactorZ;
    private float targetFactorX, targetFactorY, targetFactorZ;

    /// <summary>
    /// Pooled render setup from UIRoot3DControl whose child camera draws the preview; null means no
    /// preview is built, and it is returned to the pool in Hide or when SetUnitModel is forced.
    /// </summary>
    private Transform tPrefabInstance;


    /// <summary>
    /// Set true at the end of Show.
    /// </summary>
    private bool isInited = false;
    /// <summary>
    /// Currently selected unit; null until the first accepted list selection, and UpdateUI does
    /// nothing while it is null.
    /// </summary>
    private ArmyData.BattleUnitEncapsulationData mUnitData = null;

    /// <summary>
    /// True while the data request sent after a star or class level-up is pending;
    /// OnBattleUnitNotify skips refreshing while it is set.
    /// </summary>
    public bool isDataSycing = false;
    // ============================================================================================================

    protected override void OnClick(GameObject go)
    {
        // Every click goes to all four sub-panels first and each decides for itself whether it
        // cares; the unit list is not given clicks here.
        unitInfo.OnClick(go);
        unitparts.OnClick(go);
        unitstar.OnClick(go);
        SkillPanel.OnClick(go);

        if (go.name == "BackBtn")
        {
        }
        else if (go.name == "CloseBtn")
        {
            // When the window closes with guides enabled, both upgrade guide lists are asked to
            // end before the base class handles the click.
            if (GuideManager2.instance.ableGuide)
            {
                GuideManager2.instance.guideStepListForJin.TryEndThisGuideList();
                GuideManager2.instance.guideStepListForUpStarEquip.TryEndThisGuideList();
            }
        }

        base.OnClick(go);
    }

    public override void Hide()
    {
        // Pooled render instance goes back to the pool first; the model is then destroyed on its
        // own.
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

        beable = false;

        // Unregistering keeps the three observer events from refreshing a hidden window.
        RegisterNotify(false);

        unitInfo.Hide();
        unitparts.Hide();
        unitstar.Hide();
        UnitList.Hide();
        SkillPanel.Hide();

        base.Hide();
    }


    public override void Show(object data = null)
    {
        base.Show(data);

        // Null data is allowed and means no preselected unit; data of any other type throws
        // InvalidCastException on this cast.
        rennotia.DicBattleUnit dicUnit = (rennotia.DicBattleUnit)data;

        beable = true;

        RegisterNotify(true);

        // Sub-panels are bound to this window and then hidden; UpdateUI shows them again once a
        // unit is selected.
        unitInfo.Init(this);
        unitparts.Init(this);
        unitstar.Init(this);
        SkillPanel.Init(this);

        unitInfo.Hide();
        unitparts.Hide();
        unitstar.Hide();
        SkillPanel.Hide();

        // 进阶 升星
        if (GuideManager2.instance.ableGuide && !GuideManager2.instance.guideStepListForJin.IsEnd && GuideManager2.instance.guideStepListForJin.clientStepId != 0
            || GuideManager2.instance.ableGuide && !GuideManager2.instance.guideStepListForUpStarEquip.IsEnd && GuideManager2.instance.guideStepListForUpStarEquip.clientStepId != 0)
        {
            // 战斗坦克 110400012
            dicUnit = LocalConfigManager.Instance.getDicBattleUnit(110400012);
        }

        // When either upgrade guide is running at a nonzero client step, dicUnit was swapped above
        // for the fixed guide unit, so the list is told to preselect that unit.
        UnitList.Show();
        if (dicUnit == null)
        {
            // With no unit to preselect the list receives -1 in place of an ID.
            UnitList.Init(OnUnitListItemClick, -1);
        }
        else
        {
            UnitList.Init(OnUnitListItemClick, dicUnit.battleUnitID);
        }

        isInited = true;

        // Both level-up effect containers are switched off on open so an effect left from an
        // earlier level-up does not show.
        PlayStarClassAnimPartic(false, 1);
        PlayStarClassAnimPartic(false, 2);
    }

    public void UpdateUI()
    {
        // Nothing is shown or refreshed until a unit has been selected.
        if (mUnitData != null)
        {
            // Panels are made visible first; their data is filled in by cb.
            unitInfo.Show();
            unitparts.Show();
            unitstar.Show();
            SkillPanel.Show();

            // 主要为了提高效率，需要先刷新界面，然后更新数据
            NetManager.RevCallBack cb = delegate()
            {
                unitInfo.UpdateData(mUnitData);
                unitparts.UpdateData(mUnitData);
                unitstar.UpdateData(mUnitData);
                SkillPanel.UpdateData(mUnitData);
            };

            // 如果为自动拉取则无需调两遍刷新方法，避免性能浪费，故提前加这个判断
            if (mUnitData.IsNeedFromSever)
            {
                // When the unit needs data from the server, the panels are filled right away with
                // what is held locally, and cb is still handed to UpdateDataFromServer below.
                cb();
            }

            mUnitData.UpdateDataFromServer(cb, false);
        }
    }


    private void SetBaseicInfo(rennotia.DicBattleUnit db)
    {
        // nameInCh is a word ID that is looked up in the local config rather than displayed as is.
        labelUnitName.text = LocalConfigManager.Instance.GetWordByID(db.nameInCh);
    }

    private void SetUnitModel(rennotia.DicBattleUnit db, bool force = false)
    {
        // Builds only when no preview exists or when forced; OnUnitListItemClick always forces, so
        // each new selection takes a fresh pooled instance.
        if (tPrefabInstance == null || force)
        {
            // 如果换装，那么还到对象池去换新对象
            if (tPrefabInstance != null)
            {
                UIRoot3DControl.Instance.ReturnPrefabInstance(tPrefabInstance);
            }

            // The child camera of the pooled setup renders into a target texture, which is shown
            // through modelDisplay's UITexture below.
            tPrefabInstance = UIRoot3DControl.Instance.GetPrefabInstance(1024, 512, 24);

            Camera camera = tPrefabInstance.GetComponentInChildren<Camera>();
            camera.fieldOfView = 20;
            camera.targetTexture.antiAliasing = 4;

            modelDisplay.GetComponentInChildren<UITexture>().mainTexture = camera.targetTexture;
            battleUnitModel = ResourceManager.Instance.LoadGameObjectInArtResources(db.model);
            battleUnitModel.transform.parent = tPrefabInstance;
            battleUnitModel.transform.localPosition = Vector3.zero;
            battleUnitModel.transform.localScale = Vector3.one;
            battleUnitModel.transform.localRotation = Quaternion.Euler(0, 0, 0);
            // Model and all its children go onto the BattleUnit layer.
            LayerMaskDefine.SetLayerRecursively(battleUnitModel, LayerMaskDefine.BattleUnit);

            // 自动绕Y轴旋转
            AutoRotation auto = battleUnitModel.AddComponent<AutoRotation>();
            auto.speed = 10f;

            // 手动绕Y轴旋转
            UnitRotateGesture rotate = NGUITools.AddMissingComponent<UnitRotateGesture>(modelDisplay.gameObject);
            // The gesture on modelDisplay is handed the model's AutoRotation so the two can work
            // on the same rotation.
            rotate.Initialize(auto);

            // 加底座
            GameObject prefabBaseRotation = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/other/cheku_tai_Rotation");
            // Rotating base is a child of the model, so it turns with the model's auto-rotation.
            prefabBaseRotation.transform.parent = battleUnitModel.transform;
            prefabBaseRotation.transform.localPosition = new Vector3(0, 0, 0);
            prefabBaseRotation.transform.localRotation = Quaternion.Euler(0, 0, 0);

            GameObject prefabBase = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/other/cheku_tai");
            // Static base is a sibling of the model at the same pose, so the model's rotation does
            // not move it.
            prefabBase.transform.parent = battleUnitModel.transform.parent;
            prefabBase.transform.position = battleUnitModel.transform.position;
            prefabBase.transform.rotation = battleUnitModel.transform.rotation;

            // 影响效率，取消阴影
            Renderer[] rens = battleUnitModel.transform.GetComponentsInChildren<Renderer>();
            // Renderers are gathered after the rotating base was attached, so the list and the
            // bounds below include that base.
            foreach (Renderer item in rens)
            {
                item.castShadows = false;
            }
            // blob shadow
            Transform tShadow = battleUnitModel.transform.FindChild("Shadows");
            if (tShadow != null)
            {
                tShadow.gameObject.SetActive(false);
            }

            // 调整摄像机
            Bounds bou = UIRoot3DControl.GetBounds(rens);
            float subH = bou.size.y;
            float subW = Mathf.Max(bou.size.x, bou.size.z);
            // Example: bounds 4 wide and 2 high give 4 / 2 / 2 = 1, inside the 0.75 to 1.5 clamp,
            // so factor = 1 * 2 * 4 = 8; a very flat or very tall model is held to the clamp
            // limits.
            float factor = Mathf.Clamp(subW / subH / 2, 0.75f, 1.5f) * subH * 4;

            rennotia.DicBattleUnitUIParam appearance = LocalConfigManager.Instance.GetDicBattleUnitUIParam(db.model);
            if (appearance != null)
            {
                // Camera gets a fixed local position and looks at a fixed point far below whose x
                // and z depend on the bounds centre, then the model is turned 30 degrees about Y.
                camera.transform.localPosition = new Vector3(0, 5.5f, 22);

                int offsetX = 0;
                int offsetZ = 0;

                // Example: bounds centre x of 3 gives a look target x and z of 0; centre x of 15
                // gives 200 for both.
                if (bou.center.x < 10)
                {
                    offsetX = offsetZ = 0;
                }
                else
                {
                    offsetX = offsetZ = 200;
                }

                camera.transform.LookAt(new Vector3(offsetX, -49998.6f, offsetZ), Vector3.up);
                battleUnitModel.transform.Rotate(Vector3.up, 30);
            }
            else
            {
                camera.transform.localPosition = new Vector3(0, 5.5f, 22);

                int offsetX = 0;
                int offsetZ = 0;

                if (bou.center.x < 10)
                {
                    offsetX = offsetZ = 0;
                }
                else
                {
                    offsetX = offsetZ = 200;
                }

                camera.transform.LookAt(new Vector3(offsetX, -49998.6f, offsetZ), Vector3.up);
                battleUnitModel.transform.Rotate(Vector3.up, 30);
            }

            // The model prefab must carry UnitAnimationControl; without it Initialize throws
            // NullReferenceException.
            UnitAnimationControl control = battleUnitModel.GetComponent<UnitAnimationControl>();
            control.Initialize();

            // 非车类则播放攻击，否则播放待机
            if (ArmyData.Instance.IsUnitActuallySoldierModel(db.type, db.subtype))
            {
                control.DoAnimationAttack();
            }
            else
            {
                control.DoAnimationIdle(false, false);
            }
        }
    }

    private void setFactor(GameObject model)
    {
        // Model and targetTrans both need a collider; targetTrans is hidden in the inspector, so
        // it has to be assigned before this runs.
        modelFactorX = model.collider.bounds.size.x;
        modelFactorY = model.collider.bounds.size.y;
        modelFactorZ = model.collider.bounds.size.z;

        targetFactorX = targetTrans.collider.bounds.size.x;
        targetFactorY = targetTrans.collider.bounds.size.y;
        targetFactorZ = targetTrans.collider.bounds.size.z;
    }

    private void resizeModel(GameObject model)
    {
        bool resized1 = false;
        bool resized2 = false;
        bool resized3 = false;

        // Width and depth are checked against the target's full extent, height against half the
        // target's height.
        if (model.transform.localScale.x * modelFactorX > targetTrans.transform.localScale.x * targetFactorX)
        {
            resized1 = true;
        }
        if (model.transform.localScale.y * modelFactorY > targetTrans.transform.localScale.y * targetFactorY / 2)
        {
            resized2 = true;
        }
        if (model.transform.localScale.z * modelFactorZ > targetTrans.transform.localScale.z * targetFactorZ)
        {
            resized3 = true;
        }

        if (resized1 || resized2 || resized3)
        {
            // Shrinks by 10% and recurses until all three checks pass; example: model width 10 at
            // scale 1 against target 8 goes 10, 9, 8.1, 7.29, so three shrinks.
            model.transform.localScale *= 0.9f;
            resizeModel(model);
        }
    }

    private void RegisterNotify(bool register)
    {
        if (register)
        {
            // One handler serves all three events; registration and unregistration must be paired
            // or the handler stays subscribed.
            ObserverManager.Instance.Register(ObserverManager.EType.OnDepotOwnRes, OnBattleUnitNotify);
            ObserverManager.Instance.Register(ObserverManager.EType.BattleUnitUpgradeRefresh, OnBattleUnitNotify);
            ObserverManager.Instance.Register(ObserverManager.EType.PlayerArmyUnitUpdate, OnBattleUnitNotify);
        }
        else
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.OnDepotOwnRes, OnBattleUnitNotify);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.BattleUnitUpgradeRefresh, OnBattleUnitNotify);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.PlayerArmyUnitUpdate, OnBattleUnitNotify);
        }
    }

    /// <summary>
    /// 单元List的点击事件，然后更新数据
    /// </summary>
    public void OnUnitListItemClick(ArmyData.BattleUnitEncapsulationData UnitData)
    {
        // Null selections are ignored.
        if (UnitData == null)
        {
            return;
        }

        if (GuideManager2.instance.ableGuide)
        {
            // While a guide is showing and past its step check, selecting any unit other than the
            // fixed guide unit is ignored so the guide stays on that unit.
            if (GuideManager2.instance.guideStepListForJin.Showing
                && GuideManager2.instance.guideStepListForJin.IsGreaterCopy3()
                && UnitData.battleUnitId != 110400012)
            {
                return;
            }
            else if (GuideManager2.instance.guideStepListForUpStarEquip.Showing
                && GuideManager2.instance.guideStepListForUpStarEquip.IsGreaterStar8()
                && UnitData.battleUnitId != 110400012)
            {
                return;
            }
        }

        // 新手引导需求，若强制刷新，则进阶升星之类的刷新都会重新再读一遍信息，会坑爹，所以尽量少用
        if (forceUpdate || (UnitData != null && mUnitData == null) || (UnitData != null && mUnitData.battleUnitId != UnitData.battleUnitId))
        {
            // Reloads only on the forced first pass, the first selection, or a different unit ID;
            // selecting the current unit again does nothing.
            mUnitData = UnitData;

            SetBaseicInfo(mUnitData.DicBattleUnitData);
            // force is true so the preview is rebuilt for every accepted selection.
            SetUnitModel(mUnitData.DicBattleUnitData, true);
            UpdateUI();

            // 强制刷新只生效一次
            forceUpdate = false;

            // 存储部队信息，主要给训练界面调用
            BaseData.Instance.returnUnitInfo = mUnitData;
        }
    }

    /// <summary>
    /// Argument is ignored; all three events cause the same refresh.
    /// </summary>
    private void OnBattleUnitNotify(System.Object o)
    {
        // 可能是因为跳级 此时还不需要更新
        if (isDataSycing)
        {
            return;
        }
        // List items are refreshed, the name label is re-set when a unit is selected, then
        // UpdateUI refreshes the panels.
        UnitList.UpdateItem();

        if (mUnitData != null)
        {
            SetBaseicInfo(mUnitData.DicBattleUnitData);
        }

        UpdateUI();
    }

    // 星级升级时必须播动画 显示特效
    private void OnStarClassLevelUP()
    {
        // Requires a built preview; plays the attack animation on the current model.
        UnitAnimationControl control = battleUnitModel.GetComponent<UnitAnimationControl>();
        control.Initialize();
        control.DoAnimationAttack();

        // Flag is set before the request goes out so notifications arriving meanwhile are skipped;
        // the response callback clears it.
        isDataSycing = true;
        // 延迟是为最快获取数据 防止还没发送消息就已经被刷新了数据
        NetSender.Instance.Item_Player_Own_Request(delegate(Packet p2)
        {
            // 暗示数据可以刷新
            isDataSycing = false;
        }
        );
        // One second later InvokeDataSycing forces a refresh if the response has not yet cleared
        // the flag.
        Invoke("InvokeDataSycing", 1f);
    }

    void InvokeDataSycing()
    {
        // Runs only when no response cleared the flag within a second; then it clears the flag,
        // forces one refresh through OnBattleUnitNotify with an ignored argument of 0, and sends
        // the request again with no callback.
        if (isDataSycing)
        {
            isDataSycing = false;
            OnBattleUnitNotify(0);
            NetSender.Instance.Item_Player_Own_Request(null);
        }
    }


    private void OnClassLvUp()
    {
        OnStarClassLevelUP();
        // When the preview is not active, the detail button click is passed to unitInfo as if it
        // had been pressed.
        if (!modelDisplay.gameObject.activeSelf)
        {
            unitInfo.OnClick(unitInfo.buttonDetail);
        }
        // Class level-up uses effect 2 and also plays a sound.
        PlayStarClassAnimPartic(true, 2);
        SoundManager.Instance.PlayUnitClassUp();
    }

    private void OnStarLvUp()
    {
        OnStarClassLevelUP();
        if (!modelDisplay.gameObject.activeSelf)
        {
            unitInfo.OnClick(unitInfo.buttonDetail);
        }
        // Star level-up uses effect 1 and plays no sound.
        PlayStarClassAnimPartic(true, 1);
    }

    //播放升星特效
    private void PlayStarClassAnimPartic(bool play, int star1class2)
    {
        // 1 selects the star effect, 2 the class effect; any other value leaves s null and nothing
        // happens.
        string s = null;
        if (star1class2 == 1)
        {
            // 升星特效
            s = "TX_UI_GUIBattleUnitInfo_modelDisplay_Shengxing";
        }
        else if (star1class2 == 2)
        {
            s = "TX_UI_GUIBattleUnitInfo_modelDisplay";
        }

        if (s != null)
        {
            // The named child must exist under animContainer; Find returns null otherwise and the
            // next line throws.
            var Trans = animContainer.Find(s);
            Trans.gameObject.SetActive(play);

            // When playing, every particle system and animation under it is restarted; when not,
            // the container is only switched off.
            if (play)
            {
                ParticleSystem[] par = Trans.GetComponentsInChildren<ParticleSystem>();
                foreach (var item in par)
                {
                    item.Play();
                }
                Animation[] an = Trans.GetComponentsInChildren<Animation>();
                foreach (var item in an)
                {
                    item.Play();
                }
            }
        }
    }

    // 根据兵种ID 获取兵种类型Icon spriteName
    public static string GetTypeSpriteName(int type, bool isElit)
    {
        // Types 1 to 3 map to icon names, with separate elite names; any other type gives an empty
        // string.
        string spriteName = string.Empty;
        if (!isElit)
        {
            if (type == 1)
            {
                spriteName = "Icon_bubing";
            }
            else if (type == 2)
            {
                spriteName = "Icon_tankebing";
            }
            else if (type == 3)
            {
                spriteName = "Icon_huopaobing";
            }
        }
        else
        {
            if (type == 1)
            {
                spriteName = "Icon_Elitbubing";
            }
            else if (type == 2)
            {
                spriteName = "Icon_Elittankebing";
            }
            else if (type == 3)
            {
                spriteName = "Icon_Elithuopaobing";
            }
        }
        return spriteName;
    }

    // 根据兵种类型 获取克制兵种类型Icon spriteName
    public static string GetRestictionSpriteName(int type)
    {
        // Each type maps to the icon of the type it counters, in a cycle: 1 gives type 3's icon, 2
        // gives type 1's, 3 gives type 2's; other types give an empty string.
        string spriteName = string.Empty;
        if (type == 1)
        {
            spriteName = "Icon_huopaobing"; // 克制火炮
        }
        else if (type == 2)
        {
            spriteName = "Icon_bubing"; // 克制步兵
        }
        else if (type == 3)
        {
            spriteName = "Icon_tankebing"; // 克制坦克
        }
        return spriteName;
    }

    // 获取进阶icon名称
    public static string GetUnitJinjieIconName(int jinjie)
    {
        // Values outside 1 to 9, including 0 and negatives, keep this default name.
        string name = "jinjiewu";
#region
        // 1－3普通红色  4－6精锐银色 7－9尖刺金色
        if (jinjie > 0 && jinjie < 4)
        {
            // Each band of three restarts its suffix at 1; example: 5 gives "jinjieyinse2" and 9
            // gives "jinjiehuangse3".
            name = "jinjiehongse" + jinjie;
        }
        else if (jinjie > 3 && jinjie < 7)
        {
            name = "jinjieyinse" + (jinjie - 3);
        }
        else if (jinjie > 6 && jinjie < 10)
        {
            name = "jinjiehuangse" + (jinjie - 6);
        }
#endregion
        return name;
    }

    public static rennotia.DicBattleUnit CloneDicUnit(rennotia.DicBattleUnit dic)
    {
        // Builds a new DicBattleUnit by assigning each listed field from dic, so setting fields on
        // the result does not change dic's fields; a null dic throws.
        return new rennotia.DicBattleUnit()
        {
            accurateRate = dic.accurateRate,
            attackDamage = dic.attackDamage,
            attackFrequency = dic.attackFrequency,
            attackRange = dic.attackRange,
            battleUnitID = dic.battleUnitID,
            campID = dic.campID,
            cannonType = dic.cannonType,
            critRate = dic.critRate,
            deathAction = dic.deathAction,
            deathParticle = dic.deathParticle,
            disAttackRange = dic.disAttackRange,
            dodgeRate = dic.dodgeRate,
            effectID = dic.effectID,
            enginePowerForView = dic.enginePowerForView,
            frontArmor = dic.frontArmor,
            health = dic.health,
            icon = dic.icon,
            innerDamageRate = dic.innerDamageRate,
            innerRange = dic.innerRange,
            model = dic.model,
            modelAmount = dic.modelAmount,
            nameInCh = dic.nameInCh,
            nameInEn = dic.nameInEn,
            outerDamageRate = dic.outerDamageRate,
            outerRange = dic.outerRange,
            rewardPower = dic.rewardPower,
            rotationSpeed = dic.rotationSpeed,
            sideArmor = dic.sideArmor,
            sightRange = dic.sightRange,
            speedForView = dic.speedForView,
            speedOnGrass = dic.speedOnGrass,
            speedOnHill = dic.speedOnHill,
            speedOnRoad = dic.speedOnRoad,
            speedOnSand = dic.speedOnSand,
            speedOnSnow = dic.speedOnSnow,
            subtype = dic.subtype,
            type = dic.type,
            unitLevel = dic.unitLevel,
            weightForView = dic.weightForView,
            costTroops = dic.costTroops,
        };
    }
}
