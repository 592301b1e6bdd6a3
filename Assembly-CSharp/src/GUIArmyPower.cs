/*
 * Lists the player's owned units and queued production as rows in an NGUI grid, and lets the
 * player dismiss owned units or cancel production. Each tap handles one unit, and holding the
 * remove button handles units in repeated steps. The window rebuilds its rows from ArmyData on
 * show, on army notifications, after a delayed refresh and when returning from a child window.
 * Each row is a nested DisPatchItem that changes the shared ArmyData entries and calls back into
 * the window to refresh the power title. While a hold is in progress, a row sets updateManual so
 * notified refreshes leave the rows alone.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using rennotia;
using ProtoBuf;

public class GUIArmyPower : GUIWindow
{
    /// <summary>
    /// Instantiated once per row; it must contain the children DisPatchItem.InitUI looks up by
    /// name, including the BtnRemove button.
    /// </summary>
    public GameObject itemPrefab;       //排兵栏
    public GameObject btnScrollNext;    //向下
    public GameObject btnScrollPrev;    //向上
    public GameObject btnBack;          //返回

    /// <summary>
    /// Looked up in Start from the grid's ancestors; UpdateUnitStatus builds rows only when one was
    /// found.
    /// </summary>
    private UIScrollView scrollView;
    public UIGrid grid;
    public UILabel LabelTitle;

    Dictionary<string, DisPatchItem> dicOwen = new Dictionary<string, DisPatchItem>();
    Dictionary<string, DisPatchItem> dicProd = new Dictionary<string, DisPatchItem>();

    private int troopLimit;
    /// <summary>
    /// Set by a row while a long press is being handled; while true, UpdateDate returns without
    /// rebuilding the rows.
    /// </summary>
    private bool updateManual;
    /// <summary>
    /// Keeps InvokeUpdate from queuing more than one rescheduled refresh; each completed UpdateDate
    /// clears it.
    /// </summary>
    private bool isInvoking;
    /// <summary>
    /// Realtime of the last completed UpdateDate, compared by InvokeUpdate to throttle delayed
    /// refreshes.
    /// </summary>
    private float lastReferesh;

    /// <summary>
    ///  预制体与网格是否已设置
    /// </summary>
    private bool IsValid
    {
        get
        {
            // Show, Hide and UpdateDate all return early unless both the prefab and the grid are
            // assigned.
            if (itemPrefab == null)
            {
                return false;
            }
            if (grid == null)
            {
                return false;
            }
            return true;
        }
    }

    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(btnScrollNext.gameObject).onClick = OnClick;
        UIEventListener.Get(btnScrollPrev.gameObject).onClick = OnClick;
        UIEventListener.Get(btnBack.gameObject).onClick = OnClick;
        // GetComponentInParent searches the grid itself and then its ancestors.
        scrollView = grid.GetComponentInParent<UIScrollView>();
        base.Start();
    }

    public override void Show(object data)
    {
        if (!IsValid)
        {
            return;
        }
        base.Show(data);
        UIUtil.SetChildTextInSafe(transform, "Label_Desc", LocalConfigManager.Instance.GetWordByID(20000001));
        HelpUtil.ClearChild(grid.transform);
        this.UpdateUnitStatus();
        UpdateTitle();
        // Besides rebuilding again, UpdateDate stamps lastReferesh, which the delayed refresh
        // scheduled next compares against.
        this.UpdateDate();
        this.UpdateDelay(3f);
        // Both army events call UpdateDate; Hide unregisters the same pair, so Show and Hide must
        // stay paired.
        ObserverManager.Instance.Register(ObserverManager.EType.PlayerArmyUnitUpdate, this.UpdateDate);
        ObserverManager.Instance.Register(ObserverManager.EType.BattleUnitJustProduced, this.UpdateDate);
    }

    public override void Hide()
    {
        if (!IsValid)
        {
            return;
        }
        ObserverManager.Instance.UnRegister(ObserverManager.EType.PlayerArmyUnitUpdate, this.UpdateDate);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.BattleUnitJustProduced, this.UpdateDate);
        HelpUtil.ClearChild(grid.transform);
        base.Hide();
    }

    /// <summary>
    /// Observer callback; the args are ignored. While updateManual is true it returns before
    /// stamping lastReferesh or clearing isInvoking.
    /// </summary>
    public override void UpdateDate(params object[] args)
    {
        if (!IsValid)
        {
            return;
        }
        if (updateManual) return;
        this.UpdateUnitStatus();
        UpdateTitle();
        lastReferesh = Time.realtimeSinceStartup;
        isInvoking = false;
    }

    /// <summary>
    /// Clears updateManual before scheduling; MonoBehaviour.Invoke finds the target by name, so the
    /// string must match InvokeUpdate exactly.
    /// </summary>
    private void UpdateDelay(float delay)
    {
        updateManual = false;
        Invoke("InvokeUpdate", delay);
    }

    /// <summary>
    /// Example: a notification refreshes at 2.5 s after Show, and the 3 s timer then fires with
    /// offset 0.5. It reschedules itself in 0.5 s and sets isInvoking. At 3.5 s the offset is 1.0,
    /// but isInvoking is still set, so the chain stops without another refresh. An offset of 2 or
    /// more refreshes at once.
    /// </summary>
    void InvokeUpdate()
    {
        float offset = Time.realtimeSinceStartup - lastReferesh;
        if (offset < 2.0f)
        {
            if (!isInvoking)
            {
                UpdateDelay(offset);
                isInvoking = true;
            }
        }
        else
        {
            this.UpdateDate();
        }
    }

    /// <summary>
    /// Sorts descending by Fighting truncated to int, with ties broken by ascending battleUnitId.
    /// Example: for Fighting 120.7 and 95, the result is 95 - 120 = -25, so unit1 comes first.
    /// </summary>
    int CompareBattleUnit(ArmyData.BattleUnitEncapsulationData unit1, ArmyData.BattleUnitEncapsulationData unit2)
    {
        int pow1 = (int)unit1.Fighting;
        int pow2 = (int)unit2.Fighting;
        if (pow1 != pow2) return pow2 - pow1;
        else return unit1.battleUnitId - unit2.battleUnitId;
    }

    /// <summary>
    /// 更新玩家带兵状态
    /// </summary>
    public void UpdateUnitStatus()
    {
        HelpUtil.ClearChild(grid.transform);
        List<ArmyData.BattleUnitEncapsulationData> ownList = ArmyData.Instance.listPlayerBattleUnitOwned;
        List<ArmyData.SingleBattleUnitProduce> prodList = ArmyData.Instance.listBattleUnitProduce;
        // Sorts ArmyData's own list in place, so the stored order changes for every other user of
        // the list.
        ownList.Sort(this.CompareBattleUnit);

        if (scrollView != null)
        {
            // Walks forwards and steps the index back after each Remove so no entry is skipped. Units with no
            // stored copies are removed from the shared list itself. Rows are added in list order,
            // strongest first.
            for (int i = 0; i < ownList.Count; ++i)
            {
                if (ownList[i].storageNum < 1)
                {
                    ownList.Remove(ownList[i--]);
                    continue;
                }
                // Reposition and ResetPosition run once per added row, so the layout is current
                // after each insertion.
                GameObject go = NGUITools.AddChild(grid.gameObject, itemPrefab);
                DisPatchItem item = go.AddComponent<DisPatchItem>();
                item.InitItemNomal(this, ownList[i]);
                grid.Reposition();
                scrollView.ResetPosition();
            }

            // After the removals, ownList.Count equals the number of owned rows. When it is odd,
            // an empty child named Sep is added before the production rows; it has no
            // DisPatchItem.
            if (ownList.Count % 2 != 0)
            {
                //添加占位块
                GameObject placehold = new GameObject("Sep");
                placehold.transform.parent = grid.transform;
            }

            foreach (ArmyData.SingleBattleUnitProduce ele in prodList)
            {
                // Skips timed production entries whose leftTime is under 1 and whose produceNum is
                // at most 1.
                if (ele.isNeedTimerRecord && ele.leftTime < 1 && ele.produceData.produceNum <= 1)
                {
                    continue;
                }
                GameObject go = NGUITools.AddChild(grid.gameObject, itemPrefab);
                DisPatchItem item = go.AddComponent<DisPatchItem>();
                item.InitItemProduce(this, ele);
                grid.Reposition();
                scrollView.ResetPosition();
            }
        }

        // childCount includes the Sep placeholder. With fewer than 10 children, drag-scrolling is
        // turned off on every row.
        if (grid.transform.childCount < 10)
        {
            UIDragScrollView[] scroll = grid.GetComponentsInChildren<UIDragScrollView>();
            foreach (UIDragScrollView uds in scroll)
            {
                uds.enabled = false;
            }
        }

        // Asks the grid to lay out again on its next update, in addition to the per-row Reposition
        // calls.
        grid.repositionNow = true;
        if (scrollView != null)
            scrollView.ResetPosition();
    }

    protected override void OnClick(GameObject go)
    {
        Debug.Log(name + " : OnClick " + go.name);
        // The back button is matched by the literal name, while the scroll buttons are matched by
        // their objects' names. base.OnClick runs afterwards in every case, even after Hide.
        if ("BtnBack".Equals(go.name))
        {
            Hide();
        }
        else if (btnScrollNext.name.Equals(go.name))
        {
            scrollView.Scroll(-0.5f);
        }
        else if (btnScrollPrev.name.Equals(go.name))
        {
            scrollView.Scroll(0.5f);
        }
        base.OnClick(go);
    }

    /// <summary>
    /// Returns true when the refunded gold and oil of num units still fit under storage limits.
    /// Otherwise it asks the player to confirm, dismisses the num units only if they confirm, and
    /// returns false, so callers must not dismiss again on false.
    /// </summary>
    private bool IsDispatchAble(DicBattleUnit dicb = null, int num = 1)
    {
        // A null config returns false without showing a dialog.
        if (dicb == null) return false;
        // Current stock plus num units' cost, meaning the stock after a refund of num units' cost.
        int consumeGold = dicb.consumeGold * num + (int)PlayerData.Instance.GetResourceNum(BuildingData.EBuildingFunctionType.GoldFactory);
        int consumeOil = dicb.consumeOil * num + (int)PlayerData.Instance.GetResourceNum(BuildingData.EBuildingFunctionType.OilFactory);

        int limitGold = PlayerData.Instance.GetResourceLimit(BuildingData.EBuildingFunctionType.GoldFactory);
        int limitOil = PlayerData.Instance.GetResourceLimit(BuildingData.EBuildingFunctionType.OilFactory);

        // Example: with gold stock 900, limit 1000, consumeGold 50 and num 3, the total is 150 +
        // 900 = 1050, which exceeds 1000, so the dialog is shown.
        if (consumeGold > limitGold || consumeOil > limitOil)
        {
            // Confirming calls DisPatchUnit for num units directly; no local storageNum is changed
            // here.
            GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054,"提示"), LocalConfigManager.Instance.GetScriptWordByID(80000927,"资源达到上限，已不能存储遣散退回的资源，是否继续遣散")
            , delegate { ArmyData.Instance.DisPatchUnit(dicb.battleUnitID, dicb.unitLevel, num); }
            , null
            , 0
            , LocalConfigManager.Instance.GetScriptWordByID(80000142, "遣散")
            , GUIConfirm.moneyType.None);
            return false;
        }
        return true;
    }

    private void UpdateTitle()
    {
        // Shows current army power against the SoldierCamp resource limit.
        int pow = ArmyData.Instance.GetPlayerBattleUnitPower();
        int maxPow = (int)PlayerData.Instance.GetResourceLimit(BuildingData.EBuildingFunctionType.SoldierCamp);
        LabelTitle.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001011, "兵力 {0} / {1}"), pow, maxPow);
    }

    /// <summary>
    /// Reactivates the window and rebuilds the rows; the title is left as it was.
    /// </summary>
    public override void OnBackFromChild()
    {
        this.gameObject.SetActive(true);
        this.UpdateUnitStatus();
    }

    /// <summary>
    /// Row component in one of two modes: owned (BattleUnit only) or production (BattleUnitPro,
    /// with its Root as BattleUnit). A tap handles one unit. Holding the button longer than
    /// TrigerFirst steps through units locally and sends one batch request on release.
    /// </summary>
    class DisPatchItem : MonoBehaviour
    {
        /// <summary>
        /// Seconds the button must be held before long-press stepping begins.
        /// </summary>
        private const float TrigerFirst = 0.45f;
        private const int TrigerPerSecond = 6;    // 每秒触发的次数

        private ArmyData.BattleUnitEncapsulationData BattleUnit;
        private ArmyData.SingleBattleUnitProduce BattleUnitPro;
        private UILabel labelNum;
        private UILabel Label_Ticker;
        private GUIArmyPower Root;
        private UIEventListener listener;

        private bool IsProducing;
        private bool isPressed;             // 按钮按着
        private bool isPressHandling;       //处理长按状态
        private bool isPressHandled;        //长按已经处理完毕
        /// <summary>
        /// Seconds since the press began or since the last step.
        /// </summary>
        private float ticker;
        /// <summary>
        /// Accumulates frame time so the production countdown label updates about once per second.
        /// </summary>
        private float tickSec;
        private bool btnScale;              // 按钮缩放
        /// <summary>
        /// Countdown to the next pulse toggle; it starts at 0.15 and resets to 1/12 s.
        /// </summary>
        private float tickerAnim = 0.15f;   // 按钮缩放的时间间隔

        #region Initialize

        public void InitItemNomal(GUIArmyPower gui, ArmyData.BattleUnitEncapsulationData data)
        {
            IsProducing = false;
            Root = gui;
            BattleUnit = data;
            InitUI();
        }

        public void InitItemProduce(GUIArmyPower gui, ArmyData.SingleBattleUnitProduce data)
        {
            IsProducing = true;
            Root = gui;
            BattleUnitPro = data;
            // Setting BattleUnit from the production entry's Root lets InitUI and the tooltip read
            // config the same way in both modes.
            BattleUnit = data.Root;
            InitUI();
        }

        private void InitUI()
        {
            DicBattleUnit dic = BattleUnit.DicBattleUnitData;
            Transform trans = gameObject.transform;
            UISprite icon = UIUtil.SetChildSpriteIconAtlasInSafe(trans, "UISpriteIcon", dic.icon + "");
            if (IsProducing)
            {
                // Production rows get a grey, semi-transparent icon.
                icon.color = new Color32(124, 124, 124, 124);
            }
            UIUtil.SetChildTextInSafe(trans, "Label_Gold", dic.consumeGold + "");
            UIUtil.SetChildTextInSafe(trans, "Label_Oil", dic.consumeOil + "");
            UIUtil.SetChildTextInSafe(trans, "Label_Power", dic.costTroops + "");
            UIUtil.SetChildSpriteIconAtlasInSafe(trans, "Sprite_Type", GUIBattleUnitInfo.GetTypeSpriteName(dic.type, dic.isAdmix == 1));
            UIUtil.SetChildTextInSafe(trans, "LabelName", LocalConfigManager.Instance.GetWordByID(dic.nameInCh));

            // onPress and onClick are attached to the same button. OnDispatchClick therefore
            // checks the press flags to ignore the click that ends a long press.
            listener = UIEventListener.Get(trans.Find("BtnRemove").gameObject);
            listener.onClick = OnDispatchClick;
            listener.onPress = OnUIitemPress;

            if (IsProducing)
            {
                labelNum = UIUtil.SetChildTextInSafe(trans, "Label_Num", BattleUnitPro.produceNum + "");
                Label_Ticker = UIUtil.SetChildTextInSafe(trans, "Label_Ticker", LocalConfigManager.Instance.GetScriptWordByID(80001012, "生产中...\n") + HelpUtil.GetTimeFormatInSeconds((int)BattleUnitPro.leftTime));
            }
            else
            {
                labelNum = UIUtil.SetChildTextInSafe(trans, "Label_Num", "" + BattleUnit.storageNum);
                UIUtil.SetChildTextInSafe(trans, "Label_Ticker", "");
            }

            // Tapping the row itself opens the unit tip, positioned at the row in the first
            // UIRoot's local space.
            UIEventListener.Get(gameObject).onClick = delegate (GameObject o)
            {
                GUIManager.Instance.ShowWindowAsync<GUIBattleUnitTip>(null, (gui) =>
                {
                    // Units that IsMatchUseless accepts are shown from their UnitData as NPC
                    // units; all others are shown as player units.
                    if (ArmyData.IsMatchUseless(BattleUnit.DicBattleUnitData))
                    {
                        gui.ShowNpcUnit(BattleUnit.UnitData);
                    }
                    else
                    {
                        gui.ShowPlayerUnit(BattleUnit);
                    }
                    gui.SetLocalPosition(UIRoot.list[0].transform.InverseTransformVector(transform.position));
                });
            };
        }
        #endregion

        private void OnDispatchClick(GameObject go)
        {
            // A long press is in progress or already sent, so this click is swallowed and both
            // flags are reset for the next press.
            if (isPressHandling || isPressHandled)
            {
                isPressHandling = isPressHandled = false;
                return;                 // 长按触发的遣返
            }

            int restEnd = 0;
            if (IsProducing)
            {
                // Cancels one queued unit, then reads the remaining produceNum.
                BattleUnitPro.CancelProduce(null);
                restEnd = BattleUnitPro.produceNum;
            }
            else
            {
                // On true, the local count drops by one and one unit is dismissed. On false, only
                // the confirm dialog can dismiss the unit, and the row keeps its count.
                if (Root.IsDispatchAble(BattleUnit.DicBattleUnitData))
                {
                    BattleUnit.storageNum--;
                    ArmyData.Instance.DisPatchUnit(BattleUnit.battleUnitId, BattleUnit.level, 1);
                }
                restEnd = BattleUnit.storageNum;
            }

            // A row whose count reaches zero is destroyed; otherwise its number label is
            // refreshed.
            if (restEnd < 1)
            {
                Destroy(gameObject);
            }
            else
            {
                SetNumber();
            }
            Root.UpdateTitle();
            // Clears the flag so later army notifications can rebuild the rows again.
            Root.updateManual = false;
        }

        private void OnUIitemPress(GameObject go, bool isPress)
        {
            if (isPress)
            {
                isPressed = true;
                isPressHandling = false;
                isPressHandled = false;
            }
            else
            {
                // Sends the batch once, and only if the long press began and was not already ended
                // by UpdateTriger's limit check.
                if (isPressHandling && !isPressHandled)
                {
                    isPressHandled = true;
                    if (IsProducing)
                    {
                        BattleUnitPro.CancelProduceMulti(null);
                    }
                    else
                    {
                        // The batch size is the gap between sgUnitInfo.storageNum and the locally
                        // decremented count. Example: 10 and 7 dismiss 3 units.
                        ArmyData.Instance.DisPatchUnit(BattleUnit.battleUnitId, BattleUnit.level, BattleUnit.sgUnitInfo.storageNum - BattleUnit.storageNum);
                    }
                }
                Root.updateManual = false;
                isPressHandling = false;
                isPressed = false;
            }
        }

        /// <summary>
        /// 时间器，持续触发，主要处理长按后的遣散功能
        /// </summary>
        void Update()
        {
            // Long-press state machine: first wait TrigerFirst seconds, then step TrigerPerSecond
            // times per second until release.
            if (isPressed)
            {
                ticker += Time.deltaTime;
                if (isPressHandling)
                {
                    tickerAnim -= Time.deltaTime;
                    if (tickerAnim < 0)
                    {
                        tickerAnim = 1.0f / 12;
                        // Flips btnScale and sends it as OnHover every 1/12 s, so the button
                        // pulses while held.
                        UICamera.Notify(gameObject, "OnHover", btnScale = !btnScale);
                    }
                    // 1/6 s is about 0.167 s between steps.
                    if (ticker > 1.0f / TrigerPerSecond)
                    {                   // 每秒TrigerPerSecond次
                        UpdateTriger();
                        ticker = 0.0f;
                    }
                }
                else if (ticker > TrigerFirst)
                {                       // 触发长按后的时间间隔
                    // The first step runs as soon as the threshold passes. updateManual keeps
                    // notified rebuilds from replacing this row mid-press.
                    Root.updateManual = true;
                    isPressHandling = true;
                    ticker = 0.0f;
                    UpdateTriger();
                    UICamera.Notify(gameObject, "OnHover", btnScale = !btnScale);
                }
            }

            // The production countdown label refreshes once per second, whether or not the button
            // is held.
            if (IsProducing && BattleUnitPro.isNeedTimerRecord)
            {
                tickSec += Time.deltaTime;
                if (tickSec > 1.0f)
                {
                    SetTimerText();
                    tickSec = 0.0f;
                }
            }
        }

        private void UpdateTriger()
        {
            // At the storage limit the press is ended at once. isPressHandled is set first so the
            // release call skips the batch request, because IsDispatchAble has already handled any
            // confirmed dismissal itself: for owned units the batch so far plus this step.
            if (!Root.IsDispatchAble(BattleUnit.DicBattleUnitData, IsProducing ? 1 : BattleUnit.sgUnitInfo.storageNum - BattleUnit.storageNum + 1))
            {
                isPressHandled = true;
                OnUIitemPress(listener.gameObject, false);
                Root.updateManual = false;
                return;
            }

            int restEnd = 0;
            if (IsProducing)
            {
                // Each step cancels locally with TrigerCancelProduceMulti; the release handler
                // then calls CancelProduceMulti.
                BattleUnitPro.TrigerCancelProduceMulti();
                restEnd = BattleUnitPro.produceNum;
            }
            else
            {
                // Owned units change only the local count per step; the dismiss request is sent on
                // release.
                BattleUnit.storageNum--;
                restEnd = BattleUnit.storageNum;
            }
            Root.UpdateTitle();
            if (restEnd < 1)
            {
                // When the count hits zero mid-press, the release handler runs first, so the batch
                // is sent before the row is destroyed. Example: storage 2 with two steps dismisses
                // 2.
                if (isPressed && isPressHandling)
                {
                    OnUIitemPress(listener.gameObject, false);
                    Destroy(gameObject);
                }
                else
                {
                    Destroy(gameObject);
                }
                Root.updateManual = false;
            }
            else
            {
                SetNumber();
                if (IsProducing && BattleUnitPro.isNeedTimerRecord)
                {
                    SetTimerText();
                }
            }

        }

        /// <summary>
        /// Label_Ticker is assigned only for production rows, and this is called only when
        /// IsProducing is true.
        /// </summary>
        private void SetTimerText()
        {
            Label_Ticker.text = LocalConfigManager.Instance.GetScriptWordByID(80001012, "生产中...\n") + HelpUtil.GetTimeFormatInSeconds((int)BattleUnitPro.leftTime);
        }

        private void SetNumber()
        {
            if (IsProducing)
            {
                // Shows the remaining queued count for production rows, or the locally tracked
                // storage count otherwise.
                labelNum.text = BattleUnitPro.produceNum.ToString();
            }
            else
            {
                labelNum.text = "" + BattleUnit.storageNum;
            }
        }
    }

}
