/*
 * Lets the player shorten a building's running construction or production by spending
 * time-reduction items from the depot. Show takes the BuildingControl, Reset reads the remaining
 * and total time, and InitUI fills up to three item slots, sets the title and preselects the item
 * and count whose saving lands closest to the remaining time. The +1/-1 buttons, the slider and
 * the text input all edit the selected ItemData's consumedNum and then resync one another, with
 * isSkipeOnchange keeping the resulting change events from feeding back. OK sends the request
 * through the data singleton matching the building's work and function type, and the reply
 * callback rebuilds the window; depot notifications and the once-per-second Update keep it current
 * or close it.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Button clicks arrive through the inherited OnClick and are told apart only by the clicked
/// GameObject's name.
/// </summary>
public class GUIAccelerateUseItem : GUIWindow
{

    public UISprite Icon;
    public UILabel lbName;
    public UIProgressBar progressTimer;
    public UILabel lbTimer;
    public UILabel lbTimeSaved;
    /// <summary>
    /// Shows the slider's upper bound, the number of items that can usefully be spent, as computed
    /// by GetMinInItemAndLeftTime.
    /// </summary>
    public UILabel lbMaxNum;
    public UIGrid grid;

    /// <summary>
    /// Three fixed slots; InitUI fills them from the first three time items by ascending ItemId,
    /// and any further items get no slot.
    /// </summary>
    public GameObject iconitem1;
    public GameObject iconitem2;
    public GameObject iconitem3;
    /// <summary>
    /// Highlight moved onto the chosen slot by copying that slot's localPosition.
    /// </summary>
    public GameObject selector;
    public UISlider slider;
    public UIInput textInput;

    public GameObject buttonOK;

    private BuildingControl buildingControl;
    /// <summary>
    /// The chosen slot, used as the key into dictData; null means nothing is chosen and the count
    /// controls show 0.
    /// </summary>
    private GameObject selectedItem;

    /// <summary>
    /// Seconds saved by the chosen item and count (ValueInfo times consumedNum); the OK button is
    /// shown and accepted only while this is above 1.
    /// </summary>
    private float tiemSaved;
    /// <summary>
    /// Cached remaining and total work time in seconds, refreshed by Reset and by InitlabelTimer
    /// every second.
    /// </summary>
    private float leftTime;
    private float totalTime;
    /// <summary>
    /// Guard set while code writes slider.value or textInput.value, so OnSliderValue and
    /// OnInputNumChange ignore the change events those writes may raise instead of recomputing the
    /// count mid-update.
    /// </summary>
    private bool isSkipeOnchange;

    /// <summary>
    /// Accumulates Time.deltaTime so Update does its work once per second.
    /// </summary>
    private float tick = 0;

    /// <summary>
    /// Maps each filled slot to its item state; Reset must clear it before InitUI adds entries
    /// again, since Dictionary.Add throws on a key already present.
    /// </summary>
    private Dictionary<GameObject, ItemData> dictData = new Dictionary<GameObject, ItemData>();

    /// <summary>
    /// Pairs one depot item with how many of it the player intends to spend.
    /// </summary>
    public class ItemData
    {
        public BaseDepotItem itemDepot;
        public int consumedNum;

        /// <summary>
        /// Raises the count by one but caps it at the smaller of the stock and the count needed to
        /// cover pLeftTime; e.g. with stock 3, 5 needed and a count of 3, the count becomes 4 and
        /// is pulled back to 3.
        /// </summary>
        public void ConsumeAdd(float pLeftTime)
        {
            consumedNum++;
            int tmpMin = Mathf.Min(itemDepot.Num, CaculateConsume(pLeftTime));
            if (consumedNum > tmpMin)
            {
                consumedNum = tmpMin;
            }
        }

        /// <summary>
        /// Lowers the count by one with a floor of 1, so a selected item never asks for zero.
        /// </summary>
        public void ConsumeMinus()
        {
            consumedNum--;
            if (consumedNum <= 1)
            {
                consumedNum = 1;
            }
        }

        public int SingleSaveTime
        {
            // ValueInfo is the number of seconds one item saves, as used by SavedTime and the time
            // labels.
            get { return itemDepot.ValueInfo; }
        }

        /// <summary>
        /// Total seconds the current count would save, e.g. 300 per item times 4 items gives 1200.
        /// </summary>
        public float SavedTime
        {
            get { return itemDepot.ValueInfo * consumedNum; }
        }

        /// <summary>
        /// Number of items needed to cover time, rounded up so the remainder is covered: 1000 s
        /// with 300 s items gives ceil(3.33) = 4. Returns 0 when time or the item's value is not
        /// positive, which also avoids dividing by zero.
        /// </summary>
        public int CaculateConsume(float time)
        {
            if (time > 0 && itemDepot.ValueInfo > 0)
                return Mathf.CeilToInt(time / itemDepot.ValueInfo);
            else
                return 0;
        }
    }

    /// <summary>
    /// Expects a BuildingControl, and null closes the window at once. Reset must run before InitUI,
    /// because InitUI reads the leftTime that Reset caches and adds to the dictData that Reset
    /// empties.
    /// </summary>
    public override void Show(object data = null)
    {
        base.Show(data);
        if (data == null)
        {
            Hide();
            return;
        }
        buildingControl = data as BuildingControl;
        Reset();
        InitUI();
        RegisterNotify(true);

        // The Count checks add each handler only once, since the window can be shown again without
        // the delegates being removed.
        if (textInput.onChange.Count < 1)
        {
            EventDelegate.Add(textInput.onChange, OnInputNumChange);
        }

        if (slider.onChange.Count < 1)
        {
            EventDelegate.Add(slider.onChange, OnSliderValue);
        }
    }

    /// <summary>
    /// Unregisters the depot observer before the base hide so OnNotify no longer runs for a closed
    /// window.
    /// </summary>
    public override void Hide()
    {
        RegisterNotify(false);
        base.Hide();
    }

    private void RegisterNotify(bool Register)
    {
        if (Register)
        {
            ObserverManager.Instance.Register(ObserverManager.EType.OnDepotOwnRes, OnNotify);
        }
        else
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.OnDepotOwnRes, OnNotify);
        }
    }

    /// <summary>
    /// Clears the selection and item state and rereads the timers; InitUI must follow to refill
    /// dictData and the slots.
    /// </summary>
    private void Reset()
    {
        selector.SetActive(false);
        buttonOK.SetActive(false);

        leftTime = GetLeftTime();
        totalTime = GetTotalTime();
        tiemSaved = 0;
        selectedItem = null;
        dictData.Clear();
        iconitem1.SetActive(true);
        iconitem2.SetActive(true);
        iconitem3.SetActive(true);
        progressTimer.gameObject.SetActive(true);
        // Guards the ratio against a finished timer or a total no larger than the remaining time;
        // InitUI later overwrites this value through InitlabelTimer.
        if (leftTime > 1 && totalTime > leftTime)
        {
            progressTimer.value = leftTime / totalTime;
        }
        else
        {
            progressTimer.value = 0;
        }

        // Unity stops calling Update on a disabled component, so a job with 1 s or less left gets
        // no per-second refresh.
        this.enabled = leftTime > 1;

        InitSlider(null);
        InitSavedTime(null);
    }

    private void InitUI()
    {
        List<BaseDepotItem> tmpLis = GameDataManager.Instance.depotData.GetDepotItemList(DepotData.ItemType.TimeItem);
        // With no time items the whole slot container is hidden and dictData stays empty, so
        // SetDefaultConsume selects nothing.
        if (tmpLis.Count < 1)
        {
            iconitem1.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            iconitem1.transform.parent.gameObject.SetActive(true);
            // Sorting by ItemId fixes which item lands in which slot across rebuilds.
            tmpLis.Sort((l, r) =>
            {
                return l.ItemId - r.ItemId;
            });

            iconitem1.SetActive(tmpLis.Count > 0);
            if (tmpLis.Count > 0)
            {
                ItemData tmpData = new ItemData();
                tmpData.itemDepot = tmpLis[0];
                tmpData.consumedNum = 1;
                InitItem(iconitem1, tmpData);
                dictData.Add(iconitem1, tmpData);
            }

            iconitem2.SetActive(tmpLis.Count > 1);
            if (tmpLis.Count > 1)
            {
                ItemData tmpData2 = new ItemData();
                tmpData2.itemDepot = tmpLis[1];
                tmpData2.consumedNum = 1;
                InitItem(iconitem2, tmpData2);
                dictData.Add(iconitem2, tmpData2);
            }

            iconitem3.SetActive(tmpLis.Count > 2);
            if (tmpLis.Count > 2)
            {
                ItemData tmpData3 = new ItemData();
                tmpData3.itemDepot = tmpLis[2];
                tmpData3.consumedNum = 1;
                InitItem(iconitem3, tmpData3);
                dictData.Add(iconitem3, tmpData3);
            }

            lbTimer.text = HelpUtil.GetTimeFormatInSeconds((int)leftTime);
            grid.Reposition();
        }

        InitTitle();
        InitlabelTimer();
        SetDefaultConsume(leftTime);
    }

    /// <summary>
    /// Preselects the item whose saving comes closest to leftTime. For each slot the usable count
    /// is the needed count, or the whole stock if that falls short, and the distance is |count ×
    /// ValueInfo − leftTime|. Example with 3600 s left: a 300 s item with stock 20 needs 12 and
    /// gives distance 0, while a 1800 s item with stock 1 gives |1800 − 3600| = 1800, so the first
    /// is chosen with count 12.
    /// </summary>
    private void SetDefaultConsume(float leftTime)
    {
        GameObject tmpGob = null;

        float tmpDValue = float.MaxValue;
        foreach (var key in dictData.Keys)
        {
            ItemData data = dictData[key];
            int tmpC = data.CaculateConsume(leftTime);
            if (tmpC > data.itemDepot.Num)
            {
                float tmpV = Mathf.Abs(data.itemDepot.Num * data.SingleSaveTime - leftTime);
                // The null check makes the first slot visited a candidate regardless of distance;
                // the strict comparison keeps the earlier slot on a tie.
                if (tmpV < tmpDValue || tmpGob == null)
                {
                    tmpGob = key;
                    tmpDValue = tmpV;
                }
            }
            else
            {
                float tmpV = Mathf.Abs(tmpC * data.SingleSaveTime - leftTime);
                if (tmpV < tmpDValue || tmpGob == null)
                {
                    tmpGob = key;
                    tmpDValue = tmpV;
                }
            }
        }

        if (tmpGob != null)
        {
            this.selectedItem = tmpGob;
            ItemData tmpData = dictData[tmpGob];

            // All controls are refreshed under the guard so their change events don't rewrite
            // consumedNum in the meantime.
            isSkipeOnchange = true;
            // Clamped to at least 1 and at most the stock, the same bounds the +1/-1 and input
            // handlers keep.
            tmpData.consumedNum = Mathf.Clamp(tmpData.CaculateConsume(leftTime), 1, tmpData.itemDepot.Num);
            InitSavedTime(tmpData);
            InitItem(selectedItem, tmpData);
            InitSlider(tmpData);
            InitTextInput(tmpData);
            SetSelector();
            isSkipeOnchange = false;
        }
        else
        {
            this.selectedItem = null;

            isSkipeOnchange = true;
            InitSavedTime(null);
            InitSlider(null);
            InitTextInput(null);
            SetSelector();
            isSkipeOnchange = false;
        }
    }

    private void SetSelector()
    {
        if (selectedItem)
        {
            selector.gameObject.SetActive(true);
            selector.transform.localPosition = selectedItem.transform.localPosition;
        }
        else
        {
            selector.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// OK only proceeds when the selection saves more than 1 s and work remains; spending more time
    /// than is left asks for confirmation first, otherwise Accelerate runs at once.
    /// </summary>
    protected override void OnClick(GameObject go)
    {
        if (go.name.Equals("BtnOK"))
        {
            if (tiemSaved > 1 && (leftTime > 1))
            {
                if (selectedItem != null)
                {
                    ItemData tmpData;
                    if (dictData.TryGetValue(selectedItem, out tmpData))
                    {
                        // Example: 500 s left and 4 items of 300 s (1200 s saved) brings up the
                        // confirmation.
                        if (leftTime < tmpData.SavedTime)
                        {
                            GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"),
                                  LocalConfigManager.Instance.GetScriptWordByID(80001236, "您要加速的时间大于实际剩余时间,是否使用"),
                                  Accelerate);
                        }
                        else
                        {
                            Accelerate();
                        }

                    }
                }
            }
            else
            {
                GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000602, "请选择正确的兑换数量"));
            }
        }
        else if ("button_+1".Equals(go.name))
        {
            ItemData tmpData = null;
            if (selectedItem != null)
            {
                if (dictData.TryGetValue(selectedItem, out tmpData))
                {
                    isSkipeOnchange = true;
                    // ConsumeAdd caps at the stock and the needed count, so repeated presses stop
                    // at the slider's maximum.
                    tmpData.ConsumeAdd(leftTime);
                    InitSavedTime(tmpData);
                    InitItem(selectedItem, tmpData);
                    InitSlider(tmpData);
                    InitTextInput(tmpData);
                    isSkipeOnchange = false;
                }
            }
        }
        else if (selectedItem != null && "button_-1".Equals(go.name))
        {
            if (selectedItem != null)
            {
                ItemData tmpData = null;
                if (dictData.TryGetValue(selectedItem, out tmpData))
                {
                    isSkipeOnchange = true;
                    tmpData.ConsumeMinus();
                    InitSavedTime(tmpData);
                    InitItem(selectedItem, tmpData);
                    InitSlider(tmpData);
                    InitTextInput(tmpData);
                    isSkipeOnchange = false;
                }
            }
        }
        else if ("IconItem".Equals(go.name))
        {
            // Switching slots resets the previously chosen item's count to 1; clicking the same
            // slot again keeps its count.
            if (go != selectedItem)
            {
                ResetSelect();
            }
            selector.gameObject.SetActive(true);
            selector.transform.localPosition = go.transform.localPosition;
            this.selectedItem = go;

            ItemData tmpData = null;
            if (dictData.TryGetValue(selectedItem, out tmpData))
            {
                InitSavedTime(tmpData);
                InitItem(selectedItem, tmpData);
                InitSlider(tmpData);
                InitTextInput(tmpData);
            }
        }
        // The base handler runs for every click, after the cases above.
        base.OnClick(go);
    }

    /// <summary>
    /// Touches only the old item's ItemData and slot; the caller refreshes the controls for the new
    /// selection.
    /// </summary>
    private void ResetSelect()
    {
        ItemData tmpData;
        if (selectedItem != null && dictData.TryGetValue(selectedItem, out tmpData))
        {
            tmpData.consumedNum = 1;
            InitItem(selectedItem, tmpData);
        }


    }

    /// <summary>
    /// Maps the slider position onto a count from 1 up to the usable maximum, truncating: with a
    /// maximum of 12, 0.5 gives 6 and 0.05 gives (int)0.6 = 0, which is raised to 1.
    /// </summary>
    void OnSliderValue()
    {
        ItemData tmpData = null;
        if (!isSkipeOnchange)
        {
            if (selectedItem != null)
            {
                if (dictData.TryGetValue(selectedItem, out tmpData))
                {
                    isSkipeOnchange = true;
                    tmpData.consumedNum = Mathf.Max(1, (int)(slider.value * GetMinInItemAndLeftTime(tmpData)));
                    InitSavedTime(tmpData);
                    // Written under the guard so the input's change handler does not process the
                    // value again.
                    textInput.value = tmpData.consumedNum.ToString();
                    isSkipeOnchange = false;
                }
            }
        }
    }

    /// <summary>
    /// Positions the slider at consumedNum over the usable maximum, e.g. 6 of 12 gives 0.5; with no
    /// item it shows 0 and a maximum of "0".
    /// </summary>
    private void InitSlider(ItemData item)
    {
        if (item != null)
        {
            slider.value = 1f * item.consumedNum / GetMinInItemAndLeftTime(item);
            lbMaxNum.text = GetMinInItemAndLeftTime(item).ToString();
        }
        else
        {
            slider.value = 0;
            lbMaxNum.text = "0";
        }
    }

    /// <summary>
    /// Draws a slot: hidden when the item has no stock, otherwise showing its icon, the stock count
    /// under the child "Label" and the per-item saving under "LabelSave". The chosen count appears
    /// only in the input and slider.
    /// </summary>
    private void InitItem(GameObject go, ItemData data)
    {
        bool tmpA = data.itemDepot != null && data.itemDepot.Num > 0;
        go.SetActive(tmpA);
        if (tmpA)
        {
            UISprite tmpSp = go.GetComponent<UISprite>();
            UIAtlasData.Instance.AssemBleAtlas(tmpSp, data.itemDepot.Icon);
            UIUtil.SetChildTextInSafe(go.transform, "Label", data.itemDepot.Num.ToString());
            UIUtil.SetChildTextInSafe(go.transform, "LabelSave", HelpUtil.GetTimeFormatInSeconds(data.SingleSaveTime));

        }
    }

    /// <summary>
    /// Recomputes tiemSaved from the given item alone, so only the selected item ever counts; the
    /// label and the OK button appear only above 1 s.
    /// </summary>
    private void InitSavedTime(ItemData item)
    {
        tiemSaved = 0;
        if (item != null)
        {
            tiemSaved += item.SavedTime;
        }
        else
        {
            tiemSaved = 0;
        }

        lbTimeSaved.gameObject.SetActive(tiemSaved > 1);
        buttonOK.SetActive(tiemSaved > 1);
        if (tiemSaved > 0)
        {
            lbTimeSaved.text = LocalConfigManager.Instance.GetScriptWordByID(80000603, "节约：") + HelpUtil.GetTimeFormatInSeconds((int)tiemSaved);
        }
    }

    private void OnNotify(object o)
    {
        // A depot change once the building is back in BuildingNormal (its work is done) closes the window; otherwise it rebuilds the
        // list from the new stock.
        if (buildingControl.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingNormal)
        {
            Hide();
        }
        else
        {
            // Reset empties dictData before InitUI adds the rebuilt slots, so stock figures and
            // the default choice are recomputed from the new depot state.
            Reset();
            InitUI();
        }
    }

    /// <summary>
    /// Runs only while the component is enabled (see Reset). Each second it rereads the timers
    /// through InitlabelTimer, and once the last read left 1 s or less, the next tick hides the
    /// window.
    /// </summary>
    private void Update()
    {
        tick += Time.deltaTime;
        if (tick >= 1f)
        {
            //每秒执行一次
            tick = 0;
            if (leftTime > 1)
            {
                InitlabelTimer();
            }
            else
            {
                Hide();
            }

        }
    }

    /// <summary>
    /// Progress is the completed fraction: with 600 s total and 150 s left, the bar shows 1 − 0.25
    /// = 0.75.
    /// </summary>
    private void InitlabelTimer()
    {
        leftTime = GetLeftTime();
        totalTime = GetTotalTime();
        lbTimer.text = HelpUtil.GetTimeFormatInSeconds((int)leftTime);
        progressTimer.value = 1f - leftTime / totalTime;
    }

    /// <summary>
    /// Sends the request for the selected item and count through the service matching the building;
    /// other function types under production send nothing. The ItemData is captured now, so the
    /// callback still reports the spent item after the window rebuilds.
    /// </summary>
    private void Accelerate()
    {
        ItemData item = dictData[selectedItem];
        NetManager.RevCallBack callBack = () =>
        {
            int tmpID = item.itemDepot.ItemId;
            int tmpNum = item.consumedNum;
            string tmpName = item.itemDepot.DepotName;

            // Read before InitUI, because InitUI's call to InitTitle rewrites lbName.text.
            string tmpCourseDes = (LocalConfigManager.Instance.GetScriptWordByID(80000081, "加速") + lbName.text);
            // Rebuilds the window from the updated timers and stock once the reply arrives.
            Reset();
            InitUI();

            ThirdSDKManager.Instance.AnalystRoleItem(true, tmpID.ToString(), tmpName, tmpNum, tmpCourseDes);
        };
        if (buildingControl.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingProducing)//建筑生产
        {
            if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.MedalGrant)
                MedalData.Instance.AccelerateUseItem(item.itemDepot.ItemId, item.consumedNum, callBack);
            else if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.TechCenter)
                TechData.Instance.techUpgradeData.AccelerateUseItem(item.itemDepot.ItemId, item.consumedNum, callBack);
            else if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.TacticsCenter)
                TacticsData.Instance.tacticsUpgradeData.AccelerateUseItem(item.itemDepot.ItemId, item.consumedNum, callBack);
            else if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.UnitCenter)
                ArmyData.Instance.battleUnitUpgradeData.AccelerateUseItem(item.itemDepot.ItemId, item.consumedNum, callBack);
            else if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory ||
                     buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp)
                ArmyData.Instance.AccelerateProduceUseItem(buildingControl.buildingData.buildingID, item.itemDepot.ItemId, item.consumedNum, callBack);
        }
        else if (buildingControl.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing)//建筑建造
        {
            buildingControl.buildingData.upgradeData.AccelerationUseItem(item.itemDepot.ItemId, item.consumedNum, callBack);
        }
    }

    /// <summary>
    /// Remaining seconds for the building's current job, chosen first by work type and then by
    /// function type; returns 0 when nothing matches.
    /// </summary>
    private float GetLeftTime()
    {
        if (buildingControl.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingProducing)//建筑生产
        {
            if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.MedalGrant)
                return MedalData.Instance.constructRemainTime;
            else if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.TechCenter)
                return TechData.Instance.techUpgradeData.leftTime;
            else if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.TacticsCenter)
                return TacticsData.Instance.tacticsUpgradeData.leftTime;
            else if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.UnitCenter)
                return ArmyData.Instance.battleUnitUpgradeData.leftTime;
            else if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory ||
                     buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp)
            {
                float tmpResult = 0;
                // Factory and camp queues are summed: each entry counts produceNum × consumeTime,
                // and an entry with a running timer subtracts the part of its current unit already
                // elapsed.
                List<ArmyData.SingleBattleUnitProduce> tmpList = ArmyData.Instance.GetProducingBattleUnit(buildingControl.buildingData.buildingID);
                foreach (ArmyData.SingleBattleUnitProduce item in tmpList)
                {
                    if (item.isNeedTimerRecord)
                    {
                        // Example: 5 units of 60 s with 20 s left on the current one gives 300 −
                        // (60 − 20) = 260.
                        tmpResult += item.produceData.produceNum * item.produceData.consumeTime;
                        tmpResult -= (item.produceData.consumeTime - item.leftTime);
                    }
                    else
                    {
                        tmpResult += item.produceData.produceNum * item.produceData.consumeTime;
                    }
                }
                return tmpResult;
            }
        }
        else if (buildingControl.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing)//建筑建造
        {
            return buildingControl.buildingData.upgradeData.leftTime;
        }

        return 0;
    }

    /// <summary>
    /// Full duration of the current job, used for the progress ratio; returns -1 when nothing
    /// matches, including a medal building with no medal being made.
    /// </summary>
    private float GetTotalTime()
    {

        if (buildingControl.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing)//建筑建造
        {

            return buildingControl.buildingData.dicBuilding.consumeTime;
        }
        else if (buildingControl.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingProducing)//建筑生产
        {
            if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.MedalGrant)
            {
                var tmpData = MedalData.Instance.GetConstructingMedal();
                if (tmpData != null)
                    return tmpData.consumeTime;
            }
            else if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.TechCenter)
            {
                return TechData.Instance.techUpgradeData.currDictech.techConsumeTime;
            }
            else if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.TacticsCenter)
            {
                return TacticsData.Instance.tacticsUpgradeData.currDicTactics.tacticsConsumeTime;
            }
            else if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.UnitCenter)
            {
                return ArmyData.Instance.battleUnitUpgradeData.currDicBattleUnit.consumeTime;
            }
            else if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory ||
                     buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp)
            {
                float tmpResult = 0;
                List<ArmyData.SingleBattleUnitProduce> tmpList = ArmyData.Instance.GetProducingBattleUnit(buildingControl.buildingData.buildingID);
                foreach (ArmyData.SingleBattleUnitProduce item in tmpList)
                {
                    // Each queue entry contributes its dicBattlUnit.consumeTime once.
                    tmpResult += item.dicBattlUnit.consumeTime;
                }
                return tmpResult;
            }
        }

        return -1;
    }

    /// <summary>
    /// Sets the header icon and a name with an NGUI colour tag and the level change. Construction
    /// shows the level before and after buildingLevelUpgradeTo, while tech, tactics and unit
    /// upgrades show the current level and the next. The Chinese layout puts each number before the
    /// level word; other languages put the word first.
    /// </summary>
    private void InitTitle()
    {
        string iconStr = string.Empty;
        string nameStr = string.Empty;
        if (buildingControl.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing)//建筑建造
        {
            iconStr = buildingControl.buildingData.dicBuildingType.buildingIcon;
            int tmpLv = buildingControl.buildingData.upgradeData.buildingLevelUpgradeTo;
            if (GameDefines.GameLanguage == ELanguage.Cn)
            {
                // Example: buildingLevelUpgradeTo 4 shows the change from 3 to 4.
                nameStr = buildingControl.buildingData.buildingName + "[00FF00](" + (tmpLv - 1) + LocalConfigManager.Instance.GetScriptWordByID(80001237, "级->") + tmpLv + LocalConfigManager.Instance.GetScriptWordByID(80001238, "级)");
            }
            else
            {
                string lvStr = LocalConfigManager.Instance.GetScriptWordByID(80000044, "级");
                nameStr = buildingControl.buildingData.buildingName + "[00FF00](" + lvStr + (tmpLv - 1) + "->" + lvStr + tmpLv + ")";
            }
        }
        else if (buildingControl.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingProducing)//建筑生产
        {
            if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.MedalGrant)
            {
                var tmpData = MedalData.Instance.GetConstructingMedal();
                if (tmpData != null)
                {
                    iconStr = tmpData.DicMedal.icon.ToString();
                    string strZhizaozhong = LocalConfigManager.Instance.GetScriptWordByID(80001358, "[00FF00](锻造中)");
                    nameStr = (LocalConfigManager.Instance.GetWordByID(tmpData.DicMedal.medalName) + strZhizaozhong);
                }
            }
            else if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.TechCenter)
            {
                var techType = LocalConfigManager.Instance.getDicTech(TechData.Instance.techUpgradeData.currDictech.techTypeID);
                if (techType != null)
                {
                    string techName = LocalConfigManager.Instance.GetWordByID(techType.techName);
                    iconStr = techType.techIcon.ToString();
                    int tmpLv = TechData.Instance.techUpgradeData.currDictech.techLevel;
                    if (GameDefines.GameLanguage == ELanguage.Cn)
                    {
                        nameStr = techName + "[00FF00](" + (tmpLv + LocalConfigManager.Instance.GetScriptWordByID(80001237, "级->") + (tmpLv + 1) + LocalConfigManager.Instance.GetScriptWordByID(80001238, "级)"));
                    }
                    else
                    {
                        string lvStr = LocalConfigManager.Instance.GetScriptWordByID(80000044, "级");
                        nameStr = techName + "[00FF00](" + lvStr + tmpLv + "->" + lvStr + (tmpLv + 1) + ")";
                    }
                }
            }
            else if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.TacticsCenter)
            {
                string techName = LocalConfigManager.Instance.GetWordByID(TacticsData.Instance.tacticsUpgradeData.currDicTactics.tacticsName);
                iconStr = TacticsData.Instance.tacticsUpgradeData.currDicTactics.tacticsIcon.ToString();
                int tmpLv = TacticsData.Instance.tacticsUpgradeData.currDicTactics.tacticsLevel;
                if (GameDefines.GameLanguage == ELanguage.Cn)
                {
                    nameStr = techName + "[00FF00](" + (tmpLv) + (LocalConfigManager.Instance.GetScriptWordByID(80001237, "级->") + (tmpLv + 1) + LocalConfigManager.Instance.GetScriptWordByID(80001238, "级)"));
                }
                else
                {
                    string lvStr = LocalConfigManager.Instance.GetScriptWordByID(80000044, "级");
                    nameStr = techName + "[00FF00](" + lvStr + tmpLv + "->" + lvStr + (tmpLv + 1) + ")";
                }
            }
            else if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.UnitCenter)
            {
                string techName = LocalConfigManager.Instance.GetWordByID(ArmyData.Instance.battleUnitUpgradeData.currDicBattleUnit.nameInCh);
                iconStr = ArmyData.Instance.battleUnitUpgradeData.currDicBattleUnit.icon;
                int tmpLv = ArmyData.Instance.battleUnitUpgradeData.currDicBattleUnit.unitLevel;
                if (GameDefines.GameLanguage == ELanguage.Cn)
                {
                    nameStr = techName + "[00FF00](" + tmpLv + (LocalConfigManager.Instance.GetScriptWordByID(80001237, "级->") + (tmpLv + 1) + LocalConfigManager.Instance.GetScriptWordByID(80001238, "级)"));
                }
                else
                {
                    string lvStr = LocalConfigManager.Instance.GetScriptWordByID(80000044, "级");
                    nameStr = techName + "[00FF00](" + lvStr + tmpLv + "->" + lvStr + (tmpLv + 1) + ")";
                }
            }
            else if (buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory ||
                     buildingControl.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp)
            {
                string tmpBName = buildingControl.buildingData.buildingName;
                iconStr = buildingControl.buildingData.dicBuildingType.buildingIcon;
                string strZhizaozhong = LocalConfigManager.Instance.GetScriptWordByID(80001239, "[00FF00](正在生产作战单位)");
                nameStr = (tmpBName + strZhizaozhong);
            }
        }
        UIAtlasData.Instance.AssemBleAtlas(Icon, iconStr);
        lbName.text = nameStr;
    }

    /// <summary>
    /// Shows "0" when nothing is selected.
    /// </summary>
    void InitTextInput(ItemData item)
    {
        if (item == null)
        {
            textInput.value = "0";
        }
        else
        {
            textInput.value = item.consumedNum.ToString();
        }
    }

    /// <summary>
    /// Accepts only integers: the typed value is clamped to the range 1 through the usable maximum
    /// and written back, e.g. with stock 5 and 12 needed, typing 9 becomes 5. Text that fails to
    /// parse leaves the count unchanged.
    /// </summary>
    void OnInputNumChange()
    {
        if (!isSkipeOnchange)
        {
            ItemData tmpData = null;
            int tmpNum;
            if (selectedItem != null && dictData.TryGetValue(selectedItem, out tmpData) && int.TryParse(textInput.value, out tmpNum))
            {
                isSkipeOnchange = true;
                int tmpMin = GetMinInItemAndLeftTime(tmpData);
                tmpData.consumedNum = Mathf.Clamp(tmpNum, 1, tmpMin);
                textInput.value = tmpData.consumedNum.ToString();
                InitSavedTime(tmpData);
                InitSlider(tmpData);
                isSkipeOnchange = false;
            }
        }
    }

    /// <summary>
    /// Largest count worth spending: the smaller of the stock and the items needed for leftTime,
    /// e.g. stock 10 with 4 needed gives 4. Shared by the slider, the input and the max label so
    /// all three agree.
    /// </summary>
    private int GetMinInItemAndLeftTime(ItemData pItem)
    {
        return Mathf.Min(pItem.itemDepot.Num, pItem.CaculateConsume(leftTime));
    }
}
