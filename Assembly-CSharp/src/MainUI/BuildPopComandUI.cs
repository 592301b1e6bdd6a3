/*
 * Builds the command popup over a selected building: a name-and-level label and a centred row of
 * command buttons cloned from itemPrefab. The buttons are chosen by the building's work state and
 * function type. The static current reference allows only one popup at a time. Show lays out the
 * buttons, marks the building selected, registers observers and gestures once, and binds buttons
 * to tutorial guide steps. A building state change rebuilds the row by calling Show again. Taps
 * elsewhere, drags, pinches, twists or a camera miss close the popup through Destroy, which
 * deselects the building before the object goes.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MainUI
{
    public class BuildPopComandUI : BuildPopUIBase
    {
        public BuildPopComandItem itemPrefab;
        public UILabel labelName;
        public UILabel labelLevel;
        /// <summary>
        /// The one popup open across all instances; Show destroys any other instance found here
        /// before taking its place.
        /// </summary>
        private static BuildPopComandUI current = null;
        /// <summary>
        /// Set by RegisterNotify so that later Show calls, such as the rebuild after a state
        /// change, neither register observers nor add gesture recognizers again, and so OnDestroy
        /// knows whether to unregister.
        /// </summary>
        private bool registed;
        private List<BuildPopComandItem> listItem = new List<BuildPopComandItem>();

        /// <summary>
        /// Fills and lays out the popup for the building. It appends to listItem, so a second call
        /// needs the old buttons destroyed and the list cleared first, as OnBuildingStateChange
        /// does.
        /// </summary>
        public void Show(BuildingControl buildingControl)
        {
            // The template is switched on so that clones made by CreateItem start active, and
            // switched off after the row is built so the template itself never shows.
            itemPrefab.gameObject.SetActive(true);
            // Closing another instance keeps a single popup on screen; that Destroy only acts
            // while the other popup still has a parent.
            if (current != null && current != this)
            {
                current.Destroy();
            }
            current = this;

            this.buildingControl = buildingControl;
            string name;
            // Both formats show the level in yellow through the NGUI colour tag after the name;
            // the Chinese one puts the number before the localized word, the other puts the word
            // before the number.
            if (GameDefines.GameLanguage == ELanguage.Cn)
            {
                name = "{0}[FFFF00]({1}" + LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") + ")";
            }
            else
            {
                name = "{0}[FFFF00](" + LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") + "{1})";
            }
            labelName.text = string.Format(name, buildingControl.buildingData.buildingName, buildingControl.buildingData.buildingLevel);
            labelLevel.text = string.Empty;

            // Any other work state adds no buttons, which leaves an empty row.
            switch (buildingControl.buildingData.buildingWorkType)
            {
                case BuildingData.EBuildingWorkType.BuildingNormal:
                    // Only the four resource factories get an Info button, placed first.
                    var needShowInfo = buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.GoldFactory
                        || buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.IronFactory
                        || buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.StoneFactory
                        || buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.OilFactory;

                    BuildPopComandItem item;
                    if (needShowInfo)
                    {
                        item = CreateItem();
                        item.SetData(BuildPopComandItem.EType.Info, this, buildingControl);
                        listItem.Add(item);
                    }

                    item = CreateItem();
                    item.SetData(BuildPopComandItem.EType.Upgrade, this, buildingControl);
                    listItem.Add(item);

                    if (buildingControl.buildingData.buildingFunctionType != BuildingData.EBuildingFunctionType.Headquarters)
                    {
                        item = CreateItem();
                        item.SetData(BuildPopComandItem.EType.Function, this, buildingControl);
                        listItem.Add(item);
                    }
                    break;
                // Under construction: speed-up and cancel always, Function only for the base
                // square, and item speed-up only when the depot holds at least one time item.
                case BuildingData.EBuildingWorkType.BuildingConstructing:
                    item = CreateItem();
                    item.SetData(BuildPopComandItem.EType.Acceleration, this, buildingControl);
                    listItem.Add(item);

                    item = CreateItem();
                    item.SetData(BuildPopComandItem.EType.Cancel, this, buildingControl);
                    listItem.Add(item);

                    if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.BaseSquare)
                    {
                        item = CreateItem();
                        item.SetData(BuildPopComandItem.EType.Function, this, buildingControl);
                        listItem.Add(item);
                    }

                    if (GameDataManager.Instance.depotData.GetDepotItemList(DepotData.ItemType.TimeItem).Count > 0)
                    {
                        item = CreateItem();
                        item.SetData(BuildPopComandItem.EType.ItemAcceleration, this, buildingControl);
                        listItem.Add(item);
                    }
                    break;
                // Producing: speed-up, cancel and Function always; item speed-up is left out for
                // resource buildings even when time items exist.
                case BuildingData.EBuildingWorkType.BuildingProducing:
                    item = CreateItem();
                    item.SetData(BuildPopComandItem.EType.Acceleration, this, buildingControl);
                    listItem.Add(item);

                    item = CreateItem();
                    item.SetData(BuildPopComandItem.EType.Cancel, this, buildingControl);
                    listItem.Add(item);

                    item = CreateItem();
                    item.SetData(BuildPopComandItem.EType.Function, this, buildingControl);
                    listItem.Add(item);

                    if (buildingControl.buildingData.buildingType != BuildingData.EBuildingType.ResourceBuilding
                        && GameDataManager.Instance.depotData.GetDepotItemList(DepotData.ItemType.TimeItem).Count > 0)
                    {
                        item = CreateItem();
                        item.SetData(BuildPopComandItem.EType.ItemAcceleration, this, buildingControl);
                        listItem.Add(item);
                    }
                    break;
            }

            //定位整体面板
            int itemCount = listItem.Count;
            // Buttons are 110 apart and centred on x = 0: with 3 buttons bx is -(3 - 1) * 110 / 2
            // = -110, giving -110, 0 and 110. One button gets width 0 and sits at 0.
            float width = 0;
            if (itemCount > 1)
            {
                width = 110;
            }
            var i = 0;
            var bx = -(itemCount - 1) * width / 2;
            foreach (var a in listItem)
            {
                float x = bx + i++ * width;
                a.transform.localPosition = new Vector3(x, 0, 0);
            }
            UISprite sl = transform.GetComponent<UISprite>();
            // The background grows 120 per button plus 10: 3 buttons give 370, an empty row 10.
            sl.width = 120 * itemCount + 10;

            // Starting spot only; RepositionCompenent places the name from the building's world
            // position.
            labelName.transform.localPosition = new Vector3(0, 300, 0);


            buildingControl.SetBuildingSelected(true);

            itemPrefab.gameObject.SetActive(false);
            if (!registed)
            {
                RegisterNotify(true);
            }

            buildingControl.mUIHandler.OnDisplayCommandUI();

            // While the guide is on, each matching button is handed to the guide as the click
            // target of its tutorial step, and the steps for clicking the building itself are
            // triggered.
            if (GuideManager.Instance.ableGuide)
            {
                foreach (BuildPopComandItem v in listItem)
                {
                    // The speed-up button is the target for the camp, headquarters and
                    // tactical-centre speed-up guides.
                    if (v.currentType == BuildPopComandItem.EType.Acceleration)
                    {
                        GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideSpeedCamp_ClickSpeed, v.gameObject);

                        GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBuildeCamp_ClickCamp3D);
                        GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpeedCamp_ClickCamp3D);
                        
                        //----升级----
                        GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideUpgradeSpeedCommand_clickUpgradeSpeed, v.gameObject);

                        GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideUpgradeCommand_clickCommand3D);
                        GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideUpgradeSpeedCommand_clickCommand3D);
                        

                        GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideSpeedTacticalCenter_ClickSpeed, v.gameObject);
                        GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBuildTacticalCenter_ClickTactical3D);
                        GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpeedTacticalCenter_ClickTactical3D);
                    }
                    // The headquarters upgrade button triggers the headquarters click steps
                    // without setting a target.
                    if (v.currentType == BuildPopComandItem.EType.Upgrade && buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.Headquarters)
                    {
                        //----指挥部升级----
                        GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideUpgradeCommand_clickCommand3D);
                        GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideUpgradeSpeedCommand_clickCommand3D);
                        
                    }

                    if (v.currentType == BuildPopComandItem.EType.Function)
                    {
                        if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp)
                        {
                            GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierPanel, v.gameObject);

                            GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickCamp3D);
                        }
                        if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory)
                        {
                            GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarPanel, v.gameObject);

                            GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBuildCarFactory_clickCarFactory3D);
                            GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_clickCarFactory3D);
                           
                        }
                    } 
                }
            }
            
        }

        /// <summary>
        /// Subscribes to or unsubscribes from the building state and camera observers and records
        /// the result in registed. Recognizers are added only when registering and are not removed
        /// when unregistering.
        /// </summary>
        private void RegisterNotify(bool reg)
        {
            if (reg)
            {
                ObserverManager.Instance.Register(ObserverManager.EType.BuildingStateChange, new ObserverManager.CallBack(OnBuildingStateChange));
                ObserverManager.Instance.Register(ObserverManager.EType.CameraNotHitUI, new ObserverManager.CallBack(OnCameraNotHitUI));
                // AddMissingComponent reuses an existing recognizer; the two twist recognizers are
                // added outright, one linear and one by separation.
                PinchRecognizer pinchRecognizer = NGUITools.AddMissingComponent<PinchRecognizer>(gameObject);
                TapRecognizer tapRecognizer = NGUITools.AddMissingComponent<TapRecognizer>(gameObject);
                DragRecognizer dragRecognizer = NGUITools.AddMissingComponent<DragRecognizer>(gameObject);
                TwistRecognizer twistRecognizer = gameObject.AddComponent<TwistRecognizer>();
                twistRecognizer.Method = TwistMethod.Linear;
                TwistRecognizer twistRecognizer2 = gameObject.AddComponent<TwistRecognizer>();
                twistRecognizer2.Method = TwistMethod.Separation;
            }
            else
            {
                ObserverManager.Instance.UnRegister(ObserverManager.EType.BuildingStateChange, new ObserverManager.CallBack(OnBuildingStateChange));
                ObserverManager.Instance.UnRegister(ObserverManager.EType.CameraNotHitUI, new ObserverManager.CallBack(OnCameraNotHitUI));
            }
            registed = reg;
        }

        /// <summary>
        /// Camera hit outside the UI: resets the current guide step, shows the building's progress
        /// timer again if it has one, then closes the popup.
        /// </summary>
        private void OnCameraNotHitUI(params object[] data)
        {
            if(GuideManager.Instance.ableGuide)
            {
                GuideManager.Instance.requestCurrentStep(null);
            }
            if (buildingControl.mUIHandler.ProgressTimer != null)
            {
                buildingControl.mUIHandler.ShowTimer(true);
            }
            Destroy();
        }

        /// <summary>
        /// Destroys the buttons from the end of the list, skipping null ones, and clears the list
        /// before Show so the new buttons do not follow stale entries.
        /// </summary>
        private void OnBuildingStateChange(params object[] data)
        {
            for (int i = listItem.Count - 1; i >= 0; i--)
            {
                if (listItem[i] != null && listItem[i].gameObject != null)
                    Destroy(listItem[i].gameObject);
            }
            listItem.Clear();
            Show(buildingControl);
        }
        
        /// <summary>
        /// The teardown runs only while the popup still has a parent; otherwise the call does
        /// nothing.
        /// </summary>
        public override void Destroy()
        {
            if (transform.parent != null)
            {
                labelName.gameObject.SetActive(false);
                labelLevel.gameObject.SetActive(false);

                buildingControl.SetBuildingSelected(false);
                buildingControl.mUIHandler.OnDismissCommandUI();

                base.Destroy();
            }
        }

        /// <summary>
        /// Removes the observer subscriptions and, while the second guide manager is active and
        /// this popup belonged to a unit centre, tells the guide observers the unit centre function
        /// is no longer shown.
        /// </summary>
        private void OnDestroy()
        {
            if (registed)
            {
                RegisterNotify(false);
            }
            if (GuideManager2.instance != null && GuideManager2.instance.ableGuide)
            {
                if(buildingControl != null)
                {
                    if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.UnitCenter)
                    {
                        GuideObserverManager.Instance.Notify(GuideObserverManager.EType.TroopUpFuncShow, false);
                    }
                }
            }
        }

        /// <summary>
        /// Clones the template under this popup at unit scale and makes both labels visible once
        /// any button exists.
        /// </summary>
        private BuildPopComandItem CreateItem()
        {
            var item = Instantiate(itemPrefab) as BuildPopComandItem;
            item.transform.parent = transform;
            item.transform.localScale = Vector3.one;
            labelName.gameObject.SetActive(true);
            labelLevel.gameObject.SetActive(true);
            return item;
        }

        /// <summary>
        /// A non-headquarters building must stay below the general degree divided by 3: degree 10
        /// gives 3, so level 3 returns false and level 2 true. The headquarters is compared with
        /// the headquarters level found in BuildingData.
        /// </summary>
        private bool isCanShowUpLVBtn()
        {
            var headquarter = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.Headquarters);
            if (buildingControl.buildingData.buildingFunctionType != BuildingData.EBuildingFunctionType.Headquarters)
            {
                if (buildingControl.buildingData.buildingLevel >= Mathf.Floor((int)PlayerData.Instance.playerRoleDegree.generalDegree / 3)) return false;
            }
            else
            {
                if (buildingControl.buildingData.buildingLevel >= headquarter.buildingData.buildingLevel) return false;
            }
            return true;
        }
        
        /// <summary>
        /// The name goes to the screen spot of a point 10 world units above the popup position, the
        /// level label 30 UI units below it.
        /// </summary>
        public override void RepositionCompenent()
        {
            labelName.transform.position = HelpUtil.WorldPositon2UIPosition(buildingControl.PositionBuildPopUI + new Vector3(0, 10, 0));
            labelLevel.transform.localPosition = labelName.transform.localPosition + new Vector3(0, -30, 0);
        }

        /// <summary>
        /// A tap on UI outside this popup closes it, while taps on its own buttons keep it open. A
        /// tap off the UI closes it only when a main camera ray hits nothing on the Building layer.
        /// </summary>
        private void OnTap(TapGesture gesture)
        {
            if (UICamera.IsHitUI)
            {
                if (!UICamera.lastHit.collider.transform.IsChildOf(transform))
                {
                    if(GuideManager.Instance.ableGuide)
                    {
                        GuideManager.Instance.requestCurrentStep(null);
                    }
                    Destroy();
                }
            }
            else
            {
                Ray ray = Camera.main.ScreenPointToRay(gesture.Position);
                RaycastHit hit;
                bool isCollider = Physics.Raycast(ray, out hit, Mathf.Infinity, (1 << LayerMaskDefine.Building));
                if (!isCollider)
                {
                    Destroy();
                }
            }
        }

        /// <summary>
        /// Any drag closes the popup, as pinch and twist do below.
        /// </summary>
        private void OnDrag(DragGesture gesture)
        {
            //拖动手势关闭UI界面
            Destroy();
        }

        private void OnPinch(PinchGesture gesture)
        {
            Destroy();
        }

        private void OnTwist(TwistGesture gesture)
        {
            Destroy();
        }
    }
}
