/*
 * Runs the base's unit square. Initialize parks a model for each stored armor, cannon, flight and
 * soldier unit in grids at two anchors, attaches a label above GC_Point showing army power against
 * its limit, and starts a two-second loop. Each pass of that loop sends one newly produced unit
 * per building out of a cloned carrier animation. Production events are queued per building, and
 * the move-out clip's event calls BaseUnitReachSquare near its end to snap the model into the
 * grid. Dispatch requests collect in listDeleteIds; Update drains them every half second and then
 * re-sorts the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using rennotia;
using UnityEngine;

public class BaseUnitSquareControl : MonoBehaviour
{
    private static BaseUnitSquareControl instance;

    public static BaseUnitSquareControl Instance
    {
        get
        {
            // Found with FindObjectOfType on first access and cached; it stays null if the scene
            // has none.
            if (instance == null) instance = FindObjectOfType<BaseUnitSquareControl>();
            return instance;
        }
    }

    private Transform tankAnchor;
    private Transform soldierAnchor;
    /// <summary>
    /// Next free grid slots. Each DoLoad call uses its counter and increments it, and SortUnitModel
    /// resets both before relaying every model.
    /// </summary>
    private int tankIndex = 0;
    private int soldierIndex = 0;
    private Transform RootUnitModel;
    [HideInInspector] public MainUI.FunctionIconUIItem FuntionIconUI;
    private UILabel uiLabel;
    private BuildingUIHandler uiHandler;
    private Transform GC_Point;
    private GameObject goFunTips;
    /// <summary>
    /// Set by RequreDeleteUnitModel. While true, Update calls UpdateDelete every 0.5 s, timed by
    /// chekTicker.
    /// </summary>
    private bool IscheckedDelete = false;
    private float chekTicker = 0;
    /// <summary>
    /// While isDelay is true, OnArmydateChange ignores notifications. Update counts delayTime down
    /// and refreshes the label once it drops below zero.
    /// </summary>
    private bool isDelay = false;
    private float delayTime = 0;
    private bool invoked;
    /// <summary>
    /// Units produced but not yet animated, keyed by building ID. ObserveUnitJustProduce fills it,
    /// and the coroutine takes one entry per building per pass.
    /// </summary>
    private Dictionary<int, List<ArmyData.BattleUnitJustProduce>> dicBattleUnitJustProduce = new Dictionary<int, List<ArmyData.BattleUnitJustProduce>>();

    private class UnitLoadData
    {
        public Battle_Unit data;
        public Vector3 position;
        public Vector3 rotation;
    }

    /// <summary>
    /// A pending removal: how many more models with this battle unit ID must leave the square.
    /// </summary>
    public class DispatchItem
    {
        public int unitID;
        public int number;

        public DispatchItem(int id, int num)
        {
            unitID = id;
            number = num;
        }
    }

    /// <summary>
    /// Builds the world label anchored to GC_Point, fills it once and subscribes to army
    /// notifications. GC_Point must already be set. If the GUIMain window is missing, it returns
    /// before anything is registered.
    /// </summary>
    public void ShowUI()
    {
        var window = GUIManager.Instance.GetWindow<GUIMain>();
        if (window == null) return;
        uiHandler = UIWorldItemHandler.FactoryCreate<BuildingUIHandler>(GC_Point.gameObject, window.RootUIWorld.gameObject, new Vector3(15f, 0f, 0f));
        GameObject labelObj = window.CreateBuildingHandlerUIItem(uiHandler.transform, "Label-Name");
        uiLabel = labelObj.GetComponent<UILabel>();
        uiLabel.supportEncoding = true;
        uiLabel.depth = -90; //need to higher than building number
        // Fills the label now instead of waiting for the first notification.
        OnArmydateChange(null);
        RegisterNotify(true);

        if (PlayerData.Instance.GetResourceLimit(BuildingData.EBuildingFunctionType.SoldierCamp) - PlayerData.Instance.GetResourceNum(BuildingData.EBuildingFunctionType.SoldierCamp) <= 0)
        {
            showFunTips(true);
        }
        uiHandler.OnUpdate();
        uiHandler.OnTransformStart();
    }

    private void showTipUI(object o)
    {
        if (PlayerData.Instance.GetResourceLimit(BuildingData.EBuildingFunctionType.SoldierCamp) - PlayerData.Instance.GetResourceNum(BuildingData.EBuildingFunctionType.SoldierCamp) <= 0)
        {
            showFunTips(true);
        }
        else
        {
            showFunTips(false);
        }
    }

    private void showFunTips(bool showing)
    {
    }

    /// <summary>
    /// The same handler delegates are passed both ways so UnRegister matches what Register added.
    /// Three events refresh the label; the fourth queues newly produced units.
    /// </summary>
    private void RegisterNotify(bool Register)
    {
        if (Register)
        {
            ObserverManager.Instance.Register(ObserverManager.EType.PlayerArmyUnitUpdate, OnArmydateChange);
            ObserverManager.Instance.Register(ObserverManager.EType.BattleUnitProduceRefresh, OnArmydateChange);
            ObserverManager.Instance.Register(ObserverManager.EType.BattleArmySupply, OnArmydateChange);
            ObserverManager.Instance.Register(ObserverManager.EType.BattleUnitJustProduced, ObserveUnitJustProduce);
        }
        else
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.PlayerArmyUnitUpdate, OnArmydateChange);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.BattleUnitProduceRefresh, OnArmydateChange);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.BattleArmySupply, OnArmydateChange);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.BattleUnitJustProduced, ObserveUnitJustProduce);
        }
    }

    /// <summary>
    /// Undoes the subscriptions made in ShowUI; OnDestroy does not do this.
    /// </summary>
    public void Release()
    {
        RegisterNotify(false);
    }

    /// <summary>
    /// Anchors and RootUnitModel must be found before models are placed, and GC_Point before ShowUI
    /// attaches the label. Both indices restart at grid slot 0.
    /// </summary>
    public void Initialize()
    {
        tankAnchor = transform.FindChild("TankAnchor");
        soldierAnchor = transform.FindChild("SoldierAnchor");
        RootUnitModel = transform.Find("ground");
        tankIndex = 0;
        soldierIndex = 0;
        FirstLoadAll();
        SecondLoadDynamicCreateUnits();
        GC_Point = transform.Find("GC_Point");
        ShowUI();
    }
    private void FirstLoadAll()
    {
        LoadTankAndCannonData();
        LoadSoldierData();
    }

    private void SecondLoadDynamicCreateUnits()
    {
        // The queue starts empty, so only units reported after this point are animated; stored
        // units were already placed by FirstLoadAll.
        dicBattleUnitJustProduce.Clear();
        StartCoroutine(StartUnitJustCreatedAnimation());
    }

    void ObserveUnitJustProduce(object[] data = null)
    {
        // Drains ArmyData's shared queue completely, so each entry is consumed once. Example:
        // entries for buildings 101, 101 and 102 yield lists of 2 and 1.
        if (ArmyData.Instance.listBattleUnitJustProduce != null && ArmyData.Instance.listBattleUnitJustProduce.Count > 0)
        {
            var queue = ArmyData.Instance.listBattleUnitJustProduce;
            while (queue.Count > 0)
            {
                var aData = queue.Dequeue();
                var aBuildingId = aData.buildingID;
                if (!dicBattleUnitJustProduce.ContainsKey(aBuildingId))
                {
                    dicBattleUnitJustProduce[aBuildingId] = new List<ArmyData.BattleUnitJustProduce>();
                }
                dicBattleUnitJustProduce[aBuildingId].Add(aData);
            }
        }
    }

    private void LoadTankAndCannonData()
    {
        // One parked model per stored armor, cannon or flight unit. Each is tagged with its ID and
        // recorded in mListBattleUnits for sorting and removal.
        List<BattleUnitData> dataList = ArmyData.Instance.GetPlayerStoreBattleUnitByType(ArmyData.EType.Armor, ArmyData.EType.Cannon, ArmyData.EType.Flight);
        int i = 0;
        foreach (BattleUnitData data in dataList)
        {
            GameObject go = ResourceManager.Instance.LoadGameObjectInArtResources(data.model);
            DoLoadTankModel(go);
            var aBattleCreateMoveAnimation = go.AddMissingComponent<BaseUnitCreateMoveAnimation>();
            aBattleCreateMoveAnimation.battleUnitID = data.battleUnitID;
            aBattleCreateMoveAnimation.isSoldier = false;
            mListBattleUnits.Add(aBattleCreateMoveAnimation);

            // The comparison uses i before it is incremented, so the loop breaks after the model
            // where i was 108, which is 109 models at most.
            if (i++ > 107)
            {
                break;
            }
        }
    }

    private void LoadSoldierData()
    {
        List<BattleUnitData> dataList = ArmyData.Instance.GetPlayerStoreBattleUnitByType(ArmyData.EType.Soldier);
        int j = 0;
        foreach (BattleUnitData data in dataList)
        {
            GameObject go = ResourceManager.Instance.LoadGameObjectInArtResources(data.model);
            DoLoadSoldierModel(go);
            var aBattleCreateMoveAnimation = go.AddMissingComponent<BaseUnitCreateMoveAnimation>();
            aBattleCreateMoveAnimation.battleUnitID = data.battleUnitID;
            aBattleCreateMoveAnimation.isSoldier = true;
            mListBattleUnits.Add(aBattleCreateMoveAnimation);

            // Same cap as for tanks: at most 109 soldier models.
            if (j++ > 107)
            {
                break;
            }
        }
    }

    /// <summary>
    /// Tank grid of 8 columns spaced 9 along x, with rows spaced 5 along z, starting at tankAnchor.
    /// Example: tankIndex 10 gives column 2, row 1 and offset (18, 0, 5). The model is reparented
    /// under RootUnitModel and turned to -90 degrees on y.
    /// </summary>
    private void DoLoadTankModel(GameObject go)
    {
        go.layer = LayerMaskDefine.ObjectLight;
        Vector3 anchorPos = tankAnchor.transform.position;
        float width = 9f;//gap width
        float height = 5;//gap height
        int maxColumn = 8;

        int i = tankIndex % maxColumn;
        int j = tankIndex / maxColumn;
        Vector3 pos = anchorPos + new Vector3(i * width, 0f, j * height);
        Vector3 rot = new Vector3(0f, -90f, 0f);
        go.transform.parent = RootUnitModel;
        go.transform.position = pos;
        go.transform.eulerAngles = rot;
        go.transform.localScale = Vector3.one;
        if (go.rigidbody)
        {
            Destroy(go.rigidbody);
        }
        go.SetLayerRecursively(LayerMaskDefine.BattleUnit);
        // Every Animation below the model is destroyed, leaving tanks static once parked.
        Animation[] animations = go.GetComponentsInChildren<Animation>();
        foreach (Animation animation in animations)
        {
            Destroy(animation);
        }

        tankIndex++;
    }

    /// <summary>
    /// Soldier grid of 9 columns spaced 4, rows spaced 3, from soldierAnchor, at scale 1.3.
    /// Example: soldierIndex 20 gives column 2, row 2 and offset (8, 0, 6). Unlike tanks, soldiers
    /// keep their animation and are switched to idle.
    /// </summary>
    private void DoLoadSoldierModel(GameObject go)
    {
        go.layer = LayerMaskDefine.ObjectLight;
        Vector3 anchorPos = soldierAnchor.transform.position;
        float width = 4f;//column interval
        float height = 3f;//row interval
        int maxColumn = 9; 

        int i = soldierIndex % maxColumn;
        int j = soldierIndex / maxColumn;
        Vector3 pos = anchorPos + new Vector3(i * width, 0f, j * height);
        Vector3 rot = new Vector3(0f, 0f, 0f);
        go.transform.parent = RootUnitModel;
        go.transform.position = pos;
        go.transform.eulerAngles = rot;
        go.transform.localScale = Vector3.one * 1.3f;
        if (go.rigidbody)
        {
            Destroy(go.rigidbody);
        }
        go.SetLayerRecursively(LayerMaskDefine.BattleUnit);
        UnitAnimationControl anim = go.GetComponentInChildren<UnitAnimationControl>();
        // Expects a UnitAnimationControl somewhere under the model.
        anim.Initialize();
        anim.DoAnimationIdle(false, true);
        soldierIndex++;
    }

    /// <summary>
    /// Every model on the square, both parked and still moving out. SortUnitModel relays it and
    /// UpdateDelete removes from it.
    /// </summary>
    private List<BaseUnitCreateMoveAnimation> mListBattleUnits = new List<BaseUnitCreateMoveAnimation>();
    /// <summary>
    /// Loops until ArmyData.Instance is gone or coroutines are stopped. Each pass takes the first
    /// queued unit of every building, clones the soldier or tank carrier template, puts the unit
    /// model inside the carrier's animated child and plays the move-out clip, then waits two
    /// seconds.
    /// </summary>
    private IEnumerator StartUnitJustCreatedAnimation()
    {
        GameObject Tank_Animation = transform.FindChild("Tank_Animation").gameObject;
        GameObject Bing_Animation = transform.FindChild("Bing_Animation").gameObject;
        while (true)
        {
            foreach (var item in dicBattleUnitJustProduce.Values)
            {
                // One unit per building per pass, so a building with three queued units takes
                // three passes, about six seconds.
                if (item.Count > 0)
                {
                    ArmyData.BattleUnitJustProduce justItem = item[0];
                    item.RemoveAt(0);
                    BuildingControl singleBuilding = BuildingData.Instance.GetBuildingByBuildingId(justItem.buildingID);
                    if (singleBuilding == null)
                    {
                        // The entry is already removed, so a unit whose building is not found is
                        // dropped, not retried.
                        continue;
                    }
                    singleBuilding.ShowArmyUnitCreateParticle();
                    string strBuildingID = justItem.buildingID.ToString();
                    // The clip suffix comes from the last decimal digit of the building ID: 1, 2
                    // and 3 map to _A, _B and _C, and other digits leave it empty. Example: ID
                    // 2043 ends in 3, giving _C.
                    int ID = int.Parse(strBuildingID.Substring(strBuildingID.Length - 1));
                    string str = string.Empty;
                    string str2 = string.Empty;
                    switch (ID)
                    {
                        case 1:
                            str = "_A";
                            break;
                        case 2:
                            str = "_B";
                            break;
                        case 3:
                            str = "_C";
                            break;
                    }
                    // Elite factories map digits 1 and 2 to their own clips _D and _E; digit 3
                    // keeps _C.
                    if (singleBuilding.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.EliteFactory)
                    {
                        if (ID == 1)
                        {
                            str = "_D";
                        }
                        else if (ID == 2)
                        {
                            str = "_E";
                        }
                    }

                    BuildingData.SingleBuildingData buildingData = BuildingData.Instance.GetSingleBuildingData(justItem.buildingID);
                    Animation anim = null;

                    bool isSoldier = false;
                    // Soldier camps clone Bing_Animation, while car and elite factories clone
                    // Tank_Animation. Each copy is placed where its template sits under the same
                    // parent.
                    if (buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp)
                    {
                        GameObject copy = Instantiate(Bing_Animation) as GameObject;
                        copy.transform.parent = Bing_Animation.transform.parent;
                        copy.transform.localScale = Vector3.one;
                        copy.transform.localPosition = Bing_Animation.transform.localPosition;
                        // The Animation is on a same-named child inside the clone. The model is
                        // parented to that child, so goo.transform.parent.parent later reaches the
                        // clone.
                        anim = copy.transform.FindChild("Bing_Animation").GetComponent<Animation>();
                        str2 = "Bing_Animation";
                        isSoldier = true;
                    }
                    else if (buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory 
                        || buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.EliteFactory)
                    {
                        GameObject copy = Instantiate(Tank_Animation) as GameObject;
                        copy.transform.parent = Tank_Animation.transform.parent;
                        copy.transform.localScale = Vector3.one;
                        copy.transform.localPosition = Tank_Animation.transform.localPosition;
                        anim = copy.transform.FindChild("Tank_Animation").GetComponent<Animation>();
                        str2 = "Tank_Animation";
                        isSoldier = false;
                    }

                    // The model is picked by unit ID and level. Its collider is disabled and its
                    // Rigidbody removed, so it moves only with the animated carrier.
                    var aBattleUnitData = LocalConfigManager.Instance.GetDicBattleUnitByID(justItem.battleUnitID, justItem.battleUnitLevel);
                    string strBuildingPath = aBattleUnitData.model;
                    GameObject go = ResourceManager.Instance.LoadGameObjectInArtResources(strBuildingPath);
                    if (go.collider)
                    {
                        go.collider.enabled = false;
                    }
                    if (go.rigidbody)
                    {
                        Destroy(go.rigidbody);
                    }
                    go.transform.parent = anim.transform;
                    go.transform.localScale = Vector3.one;
                    go.transform.localPosition = Vector3.zero;
                    go.transform.localEulerAngles = Vector3.zero;
                    go.SetLayerRecursively(LayerMaskDefine.BattleUnit);

                    // The unit joins mListBattleUnits at once, so dispatch removal and sorting can
                    // reach it while it is still moving; UpdateDelete tells such models apart by
                    // their parent's name.
                    var aBattleCreateMoveAnimation = go.AddMissingComponent<BaseUnitCreateMoveAnimation>();
                    aBattleCreateMoveAnimation.battleUnitID = aBattleUnitData.battleUnitID;
                    aBattleCreateMoveAnimation.isSoldier = isSoldier;
                    mListBattleUnits.Add(aBattleCreateMoveAnimation);

                    UnitAnimationControl animController = go.GetComponentInChildren<UnitAnimationControl>();
                    animController.Initialize();
                    animController.DoAnimationMove();
                    // The clip name is the template name plus the suffix, for example
                    // Tank_Animation_C.
                    var moveOut = str2 + str;
                    var clip = anim.GetClip(moveOut);
                    if (clip)
                    {
                        // The event fires at 95% of the clip, e.g. 1.9 s into a 2 s clip, carrying
                        // the model as its object parameter. It is sent by name to scripts on the
                        // animated object, where AnimationTrigger is added.
                        AnimationEvent anievent = new AnimationEvent();
                        anievent.objectReferenceParameter = go;
                        anievent.time = clip.length * 0.95f;
                        anievent.functionName = "BaseUnitReachSquare";
                        clip.AddEvent(anievent);
                        anim.gameObject.AddComponent<AnimationTrigger>();
                        anim.CrossFade(moveOut);
                    }
                    else
                    {
                        Debug.LogError("Error baseunitsquare doesnt have " + moveOut);
                    }

                    //播放兵力派遣音效
                    SoundManager.Instance.PlayUnitMoveOut((ArmyData.EType)aBattleUnitData.type);
                    //升空声增加一个延时
                    if (item.Count < 1 && ArmyData.Instance.GetProducingBattleUnit(justItem.buildingID).Count < 1)
                        SoundManager.Instance.Invoke("PlayUnitContrusted", 0.5f);
                }
            }

            // Zero army power drops all pending animations; a missing ArmyData ends the coroutine.
            if (ArmyData.Instance != null)
            {
                if (ArmyData.Instance.GetPlayerBattleUnitPower() < 1)
                {
                    dicBattleUnitJustProduce.Clear();
                }
            }
            else
            {
                yield break;
            }

            yield return new WaitForSeconds(2);
        }
    }

    /// <summary>
    /// Reached from the move-out clip event. DoLoad reparents the model under RootUnitModel into
    /// the next free slot, so the cloned carrier destroyed afterwards no longer holds it.
    /// </summary>
    public void BaseUnitReachSquare(GameObject goo)
    {
        var parent = goo.transform.parent.parent.gameObject;
        var aBaseUnitCreateMoveAnimation = goo.GetComponent<BaseUnitCreateMoveAnimation>();
        if (aBaseUnitCreateMoveAnimation.isSoldier)
        {
            DoLoadSoldierModel(goo);
        }
        else
        {
            DoLoadTankModel(goo);
        }
        Destroy(parent);
    }

    /// <summary>
    /// Relays every model from slot 0 in ascending battleUnitID order, which groups equal units and
    /// closes gaps left by removed models. Models still inside a carrier are pulled into the grid
    /// too.
    /// </summary>
    public void SortUnitModel()
    {
        soldierIndex = 0;
        tankIndex = 0;
        mListBattleUnits.Sort(delegate(BaseUnitCreateMoveAnimation l, BaseUnitCreateMoveAnimation r)
        {
            return l.battleUnitID - r.battleUnitID;
        });

        foreach (var iBaseUnitCreateMoveAnimation in mListBattleUnits)
        {
            if (iBaseUnitCreateMoveAnimation.isSoldier)
            {
                DoLoadSoldierModel(iBaseUnitCreateMoveAnimation.gameObject);
            }
            else
            {
                DoLoadTankModel(iBaseUnitCreateMoveAnimation.gameObject);
            }
        }
    }

    private DispatchItem GetDispatchItem(int unitID)
    {
        // Linear search; returns null when no request exists for that unit ID.
        for (int i = 0; i < listDeleteIds.Count; ++i)
        {
            var item = listDeleteIds[i];
            if (item.unitID == unitID)
            {
                return item;
            }
        }
        return null;
    }

    private void RemoveDispatchItem(int unitID)
    {
        for (int i = 0; i < listDeleteIds.Count; ++i)
        {
            var item = listDeleteIds[i];
            if (item.unitID == unitID)
            {
                listDeleteIds.Remove(item);
            }
        }
    }

    /// <summary>
    /// Requests for the same ID add up, e.g. 2 then 3 gives one item of 5. Counts of zero or less
    /// are ignored, and the actual removal happens later in UpdateDelete.
    /// </summary>
    public void RequreDeleteUnitModel(int UnitId, int Number)
    {
        if (Number <= 0) return;
        var item = GetDispatchItem(UnitId);
        if (item != null)
        {
            item.number += Number;
        }
        else
        {
            listDeleteIds.Add(new DispatchItem(UnitId, Number));
        }
        IscheckedDelete = true;
    }

    private List<DispatchItem> listDeleteIds = new List<DispatchItem>();

    /// <summary>
    /// Walks mListBattleUnits from the end so removals do not shift entries still to be checked.
    /// Each matching model is destroyed and its request decremented, and a request is dropped when
    /// its count reaches zero.
    /// </summary>
    void UpdateDelete()
    {
        if (listDeleteIds.Count > 0)
        {
            bool isDestroyAll = true;
            for (int i = mListBattleUnits.Count - 1; i >= 0; i--)
            {
                var mList = mListBattleUnits;
                var item = GetDispatchItem(mList[i].battleUnitID);
                if (item != null)
                {
                    var aModel = mList[i];
                    mList.Remove(aModel);
                    // Parked models sit directly under RootUnitModel; moving ones are removed by
                    // destroying their carrier clone.
                    if (aModel.transform.parent.name == RootUnitModel.name)
                    {
                        Destroy(aModel.gameObject);
                    }
                    else
                    {
                        Destroy(aModel.transform.parent.parent.gameObject);
                    }
                    item.number -= 1;
                    if (item.number < 1)
                    {
                        listDeleteIds.Remove(item);
                    }
                    isDestroyAll = false;
                }
            }
            // If nothing matched, requests wait for models still to arrive. They are cleared only
            // when nothing is queued, on the square or producing.
            if (isDestroyAll)
            {
                var sum = 0;
                foreach (var iList in this.dicBattleUnitJustProduce.Values)
                {
                    if (iList != null)
                        sum += iList.Count;
                }
                if (sum < 1 && mListBattleUnits.Count < 1 && ArmyData.Instance.GetProducingBattleUnitPower() < 1)
                {
                    listDeleteIds.Clear();
                }
            }
        }
        else
        {
            // With no requests left, checking stops and the grid is compacted.
            IscheckedDelete = false;
            chekTicker = 0;
            SortUnitModel();
        }
    }

    private void Update()
    {
        if (IscheckedDelete)
        {
            // Dispatch checks run at most every 0.5 s while a request is pending.
            chekTicker += Time.deltaTime;
            if (chekTicker > 0.5f)
            {
                chekTicker = 0f;
                UpdateDelete();
            }
        }
        if (isDelay)
        {
            delayTime -= Time.deltaTime;
            if (delayTime < 0f)
            {
                isDelay = false;
                OnArmydateChange(0);
            }
        }
    }

    public void UpdateDelay(float delay)
    {
        // Calling this again restarts the countdown from the new delay.
        isDelay = true;
        delayTime = delay;
    }

    /// <summary>
    /// Shows army power as current/limit. While production is queued, the label gets an extra line
    /// and a looping white-to-yellow tween. Otherwise the tween is removed and the text turns red
    /// when current is under half the limit, e.g. 9/20 red and 10/20 plain.
    /// </summary>
    private void OnArmydateChange(object data = null)
    {
        if (isDelay)
            return;

        int cur_battle_unit = ArmyData.Instance.GetPlayerBattleUnitPower();
        int limit_battle_unit = PlayerData.Instance.GetResourceLimit(BuildingData.EBuildingFunctionType.SoldierCamp);

        bool ArmySupplying = ArmySupplyControl.Instance != null && ArmySupplyControl.Instance.gameObject.activeSelf;
        bool producing = ArmyData.Instance.listBattleUnitProduce.Count > 0;

        if (uiLabel != null)
        {
            string words = LocalConfigManager.Instance.GetScriptWordByID(80000099, "兵力") + "  ";
            if (producing)
            {
                uiLabel.text = LocalConfigManager.Instance.GetScriptWordByID(80001385, "补兵中\n") + words + cur_battle_unit + "/" + limit_battle_unit;
                TweenColor aTween = UITweener.Begin<TweenColor>(uiLabel.gameObject, 1f);
                aTween.from = Color.white;
                aTween.to = Color.yellow;
                aTween.style = UITweener.Style.Loop;
            }
            else
            {
                var comp = uiLabel.GetComponent<TweenColor>();
                if (comp)
                {
                    Destroy(comp);
                }
                if (cur_battle_unit * 2 < limit_battle_unit)
                {
                    // [FF0000] is an NGUI color tag, honored because supportEncoding was enabled
                    // in ShowUI.
                    uiLabel.text = "[FF0000]" + words + cur_battle_unit + "/" + limit_battle_unit;
                }
                else
                {
                    uiLabel.text = words + cur_battle_unit + "/" + limit_battle_unit;
                }
            }
        }
        showFunTips(limit_battle_unit - cur_battle_unit <= 0);
    }
    /// <summary>
    /// Stops the production animation loop and removes the label; observers stay registered unless
    /// Release was called.
    /// </summary>
    private void OnDestroy()
    {
        StopAllCoroutines();

        if (uiHandler != null)
        {
            Destroy(uiHandler.gameObject);
        }
    }
}
