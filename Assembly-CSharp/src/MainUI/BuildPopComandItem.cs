/*
 * SetData gives each ring item its command type, ring and building, and names the object and its
 * sprite from the enum name. A tap dispatches on currentType. Info and Upgrade open
 * GUIBuildingInfo in two modes, and Function goes through OpenFunction. Acceleration and Cancel
 * split on the building's work type between ProducerCommand and the building's upgradeData, and
 * ItemAcceleration opens the item speed-up window. The ring is destroyed after every command, even
 * one that only opens a window or a dialog to be confirmed later.
 */
using UnityEngine;

namespace MainUI
{
    /// <summary>
    /// One button of the command ring over a building: Info, Upgrade, Function (the building's own
    /// window), Acceleration (diamonds), ItemAcceleration (time items) or Cancel. A tap runs the
    /// command on the building (Acceleration and Cancel on its construction or its own work) and closes the ring.
    /// </summary>
    public class BuildPopComandItem : MonoBehaviour
    {
        /// <summary>
        /// Member names become part of the object and sprite names, so renaming a member changes
        /// the sprite looked up; for example, Cancel uses "Command_Cancel".
        /// </summary>
        public enum EType
        {
            Info,
            Upgrade,
            Function,
            Acceleration,
            ItemAcceleration,
            Cancel
        }

        public UISprite icon;
        public UILabel label;

        public EType currentType;
        private BuildPopComandUI mRoot;
        private BuildingControl buildingControl;

        public void SetData(EType type, BuildPopComandUI root, BuildingControl building)
        {
            currentType = type;
            mRoot = root;
            buildingControl = building;
            // For example, Upgrade names the object "CommandUpgrade".
            gameObject.name = "Command" + type;
            if (icon != null)
            {
                icon.spriteName = "Command_" + type;
            }
            // Assigning onClick replaces the earlier handler, so calling SetData again rebinds the
            // item instead of adding a second handler.
            UIEventListener.Get(gameObject).onClick = OnClickCommand;
        }

        private void OnClickCommand(GameObject go)
        {
            // Read at tap time, not in SetData, so the work type checked below is the building's
            // current one.
            BuildingData.SingleBuildingData data = buildingControl.buildingData;
            switch (currentType)
            {
                case EType.Info:
                    // Info and Upgrade both open GUIBuildingInfo with the building; the callback
                    // run after the window loads picks the detail or the construction view.
                    GUIManager.Instance.ShowWindowAsync<GUIBuildingInfo>(buildingControl, (gui) => { gui.ShowDetailInfo(buildingControl); });
                    break;
                case EType.Upgrade:
                    GUIManager.Instance.ShowWindowAsync<GUIBuildingInfo>(buildingControl, (gui) => { gui.ShowConstructing(buildingControl); });
                    break;
                case EType.Function:
                    OpenFunction();
                    break;
                case EType.Acceleration:
                    // Only BuildingProducing goes to ProducerCommand; every other work type speeds
                    // up the building's own upgradeData, passing null.
                    if (data.buildingWorkType == BuildingData.EBuildingWorkType.BuildingProducing)
                        ProducerCommand(true);
                    else
                        data.upgradeData.Acceleration(null);
                    break;
                case EType.ItemAcceleration:
                    GUIManager.Instance.ShowWindowAsync<GUIAccelerateUseItem>(buildingControl);
                    break;
                case EType.Cancel:
                    if (data.buildingWorkType == BuildingData.EBuildingWorkType.BuildingProducing)
                        ProducerCommand(false);
                    else
                        data.upgradeData.Cancel(null);
                    break;
            }
            // Runs after every case, so the ring closes before any window or dialog opened above
            // is answered.
            mRoot.Destroy();
        }

        /// <summary>
        /// The speed-up or cancel of what a working building makes, chosen by its function as
        /// GUIAccelerateUseItem chooses it, each asked first: the tech and tactics centres' research,
        /// the unit center's upgrade, the medal being forged, the units a factory produces.
        /// </summary>
        private void ProducerCommand(bool accelerate)
        {
            // The function type picks the data to act on; function types with no case below do
            // nothing.
            BuildingData.SingleBuildingData data = buildingControl.buildingData;
            switch (data.buildingFunctionType)
            {
                case BuildingData.EBuildingFunctionType.TechCenter:
                    // Tech and tactics call Acceleration and Cancel directly, while the unit
                    // center calls its WithConfirm variants.
                    if (accelerate) TechData.Instance.techUpgradeData.Acceleration(); else TechData.Instance.techUpgradeData.Cancel();
                    break;
                case BuildingData.EBuildingFunctionType.TacticsCenter:
                    if (accelerate) TacticsData.Instance.tacticsUpgradeData.Acceleration(); else TacticsData.Instance.tacticsUpgradeData.Cancel();
                    break;
                case BuildingData.EBuildingFunctionType.UnitCenter:
                    if (accelerate) ArmyData.Instance.battleUnitUpgradeData.AccerateionWithConfirm(); else ArmyData.Instance.battleUnitUpgradeData.CancelWithConfirm();
                    break;
                case BuildingData.EBuildingFunctionType.MedalGrant:
                    // Called with no medal argument, unlike GUIMedal's buttons, which pass the
                    // medal of their row.
                    if (accelerate) GUIMedalHelper.FinishConstructing(); else GUIMedalHelper.CancelConstructing();
                    break;
                case BuildingData.EBuildingFunctionType.SoldierCamp:
                case BuildingData.EBuildingFunctionType.CarFactory:
                    if (accelerate)
                    {
                        // The production window's speed-up (GUIProduce): the time of the building's whole queue.
                        int seconds = 0;
                        // Sums the seconds of every unit this building is producing, from
                        // ArmyData's list for its buildingID.
                        foreach (ArmyData.SingleBattleUnitProduce produce in ArmyData.Instance.GetProducingBattleUnit(data.buildingID))
                        {
                            // An entry with a timer counts its leftTime, otherwise one
                            // consumeTime, plus consumeTime for each further unit. For example,
                            // leftTime 30, consumeTime 20 and produceNum 3 give 30 + 2×20 = 70.
                            seconds += (int)((produce.isNeedTimerRecord ? produce.leftTime : produce.dicBattlUnit.consumeTime) + (produce.produceNum - 1) * produce.dicBattlUnit.consumeTime);
                        }
                        // The diamond cost comes from the total seconds through GetConsumeDiamond;
                        // the same cost is shown in the text and passed to the confirm.
                        int cost = PlayerData.Instance.GetConsumeDiamond(seconds);
                        string info = LocalConfigManager.Instance.GetScriptWordByID(80000073, "是否花费") + string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000942, "钻石立即完成生产兵种。"), cost);
                        // Confirming asks ArmyData to finish this building's production; the
                        // cancel callback is null.
                        GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000118, "立即完成"), info, () => ArmyData.Instance.SetBattleUnitProduceAcceleration(data.buildingID), null, cost, LocalConfigManager.Instance.GetScriptWordByID(80000074, "确定"), GUIConfirm.moneyType.None);
                    }
                    else
                    {
                        // Cancelling production first shows an OK and Cancel dialog whose text
                        // places the building name between two looked-up words.
                        GUIDialog.Info info = new GUIDialog.Info();
                        info.title = LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示");
                        info.content = LocalConfigManager.Instance.GetScriptWordByID(80000057, "取消") + data.buildingName + LocalConfigManager.Instance.GetScriptWordByID(80001313, "兵种生产");
                        info.type = GUIDialog.EType.OKAndCancel;
                        // The lambda captures data, so OK cancels production for the buildingID
                        // the building has at the moment OK is pressed.
                        info.okCallBack = () => ArmyData.Instance.SetBattleUnitProducingCancel(data.buildingID);
                        GUIManager.Instance.ShowWindowAsync<GUIDialog>(info);
                    }
                    break;
            }
        }

        /// <summary>
        /// The building's own window: production for the unit factories, the tech and tactics
        /// centres, the unit upgrade list for the unit center, the medals for the medal building, the
        /// building info for the rest.
        /// </summary>
        private void OpenFunction()
        {
            // EliteFactory opens the production window here, though ProducerCommand has no case
            // for it.
            switch (buildingControl.buildingData.buildingFunctionType)
            {
                case BuildingData.EBuildingFunctionType.SoldierCamp:
                case BuildingData.EBuildingFunctionType.CarFactory:
                case BuildingData.EBuildingFunctionType.EliteFactory:
                    GUIManager.Instance.ShowWindowAsync<GUIProduce>(buildingControl);
                    break;
                case BuildingData.EBuildingFunctionType.TechCenter:
                    GUIManager.Instance.ShowWindowAsync<GUITechnology>(buildingControl);
                    break;
                case BuildingData.EBuildingFunctionType.TacticsCenter:
                    GUIManager.Instance.ShowWindowAsync<GUITactics>(buildingControl);
                    break;
                case BuildingData.EBuildingFunctionType.UnitCenter:
                    GUIManager.Instance.ShowWindowAsync<GUIBattleUnitUpList>(buildingControl);
                    break;
                case BuildingData.EBuildingFunctionType.MedalGrant:
                    GUIManager.Instance.ShowWindowAsync<GUIMedal>(buildingControl);
                    break;
                // Every other function type gets the same detail view that Info opens.
                default:
                    GUIManager.Instance.ShowWindowAsync<GUIBuildingInfo>(buildingControl, (gui) => { gui.ShowDetailInfo(buildingControl); });
                    break;
            }
        }
    }
}
