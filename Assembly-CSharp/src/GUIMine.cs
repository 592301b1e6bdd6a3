/*
 * Runs the mine management screen: per-hour production rates, the occupied mine count, a
 * battle-log list with a detail popup, and per-building tip widgets cloned from one template.
 * Awake caches child controls and hides the log and the tip template. Show registers two observer
 * callbacks, starts a two-minute log polling coroutine and requests defense and harvest info; Hide
 * undoes the registrations and stops the coroutine. When no GUIManager exists at Awake, the window
 * shows itself and skips the base Awake and Show. ShowLogDetail places the detail popup near a
 * mine building and moves the camera first when the popup had to be pulled inside its bounds.
 */
using System.Collections;
using System.Collections.Generic;
using UIMine;
using UnityEngine;
using rennotia;

//据点管理界面
public class GUIMine : GUIWindow
{
    /// <summary>
    /// Set in Awake from whether GUIManager exists; when true, Show skips base.Show.
    /// </summary>
    [HideInInspector]
    public bool debug = false;

    private MineLogDetail logDetail;
    private MineLogList logList;
    /// <summary>
    /// Inactive template that the Register methods clone.
    /// </summary>
    private MineBuildingTips mineBuildingTips;
    private ArmySupplyControl armySupplyControl;
    private ArmyTroopsControl armyTroopsControl;
    private GameObject redPoint;
    public Transform BaseInfoContainer;

    public override void Awake()
    {
        if (GUIManager.Instance == null)
        {
            debug = true;
        }
        else
        {
            debug = false;
        }

        logList = this.GetComponentInChildren<MineLogList>();
        logDetail = this.GetComponentInChildren<MineLogDetail>();
        HideLogDetail();

        logList.HideImmediately();

        mineBuildingTips = GetComponentInChildren<MineBuildingTips>();
        mineBuildingTips.gameObject.SetActive(false);

        armySupplyControl = GetComponentInChildren<ArmySupplyControl>();
        armyTroopsControl = GetComponentInChildren<ArmyTroopsControl>();

        // Notification dot on the log button; RefreshZoneLogData sets it and each poll clears it.
        redPoint = transform.FindChild("BtnLog/SpriteNotify").gameObject;
        redPoint.SetActive(false);

        BaseInfoContainer.FindChild("OwnNum").GetComponent<UILabel>().text = string.Empty;

        // Without a GUIManager the window shows itself here instead of running base.Awake.
        if (debug)
        {
            Show();
        }
        else
        {
            base.Awake();
        }
    }

    public override void Show(object data = null)
    {
        if (!debug)
        {
            base.Show(data);
        }

        if (GuideManager2.instance.ableGuide)
        {
            GameObject bn = transform.FindChild("BtnBase").gameObject;
        }

        armySupplyControl.Show();
        armyTroopsControl.Show();

        // Paired with the UnRegister calls in Hide.
        ObserverManager.Instance.Register(ObserverManager.EType.RefreshZoneLogData, RefreshZoneLogData);
        ObserverManager.Instance.Register(ObserverManager.EType.RefreshMinedata, RefreshMinedata);

        // Started by name, so Hide can stop it with StopCoroutine using the same name.
        StartCoroutine("ContinueToUpdateLogData");

        // The radar indicator stays up until the defense info response arrives.
        GUIRadar.Instance.Show();
        NetSender.Instance.Zone_Defense_Info((int)PlayerData.Instance.roleID,(p) =>
            {
                GUIRadar.Instance.Hide();
            });

        if (GuideManager2.instance.ableGuide)
        {
            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIMineShowHide, true);
        }

        // Called without arguments, so only the four rate labels are refreshed here.
        RefreshMinedata();
        NetSender.Instance.Mine_Harvest_Query_Req(null);

        // Cleared after the defense info request above has been sent.
        ResourceMineData.Instance.MyZone_Defense_Info = null;
    }

    /// <summary>
    /// Works in two modes. With no arguments it fills the four per-hour rate labels; otherwise
    /// data[0] is parsed as an int and written into the OwnNum label through its localized format.
    /// </summary>
    private void RefreshMinedata(params object[] data)
    {
        if (data==null||data.Length==0)
        {
            // With the default text, a rate of 120 formats as "+120/小时".
            string format = LocalConfigManager.Instance.GetScriptWordByID(80001459, "+{0}/小时");

            BaseInfoContainer.FindChild("JinBi/Num").GetComponent<UILabel>().text =
                string.Format(format, GetMineRateNum(BuildingData.EBuildingFunctionType.GoldFactory));
            BaseInfoContainer.FindChild("Oil/Num").GetComponent<UILabel>().text =
                string.Format(format, GetMineRateNum(BuildingData.EBuildingFunctionType.OilFactory));
            BaseInfoContainer.FindChild("Mine/Num").GetComponent<UILabel>().text =
                string.Format(format, GetMineRateNum(BuildingData.EBuildingFunctionType.IronFactory));
            BaseInfoContainer.FindChild("Stone/Num").GetComponent<UILabel>().text =
                string.Format(format, GetMineRateNum(BuildingData.EBuildingFunctionType.StoneFactory));
        }
        else
        {
            int num = int.Parse(data[0].ToString());
            BaseInfoContainer.FindChild("OwnNum").GetComponent<UILabel>().text =
                string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001460,"已占领矿点数量：{0}"), num);
        }
    }

    /// <summary>
    /// Maps a factory type to its harvest resource type and returns that entry's produceNumPerhour;
    /// unknown types and missing entries give 0.
    /// </summary>
    private int GetMineRateNum(BuildingData.EBuildingFunctionType type)
    {
        int Num = 0;

        Mine_Resource_Mes mineData = null;
        switch (type)
        {
            case BuildingData.EBuildingFunctionType.GoldFactory:
                mineData =
                    ResourceMineData.Instance.GetMineResourceHarvstMes(
                        (int)MineHarvestResourceContoller.GetResourceTypeByFunction(
                            BuildingData.EBuildingFunctionType.GoldFactory));
                break;
            case BuildingData.EBuildingFunctionType.OilFactory:
                mineData =
                    ResourceMineData.Instance.GetMineResourceHarvstMes(
                        (int)MineHarvestResourceContoller.GetResourceTypeByFunction(
                            BuildingData.EBuildingFunctionType.OilFactory));
                break;
            case BuildingData.EBuildingFunctionType.IronFactory:
                mineData =
                    ResourceMineData.Instance.GetMineResourceHarvstMes(
                        (int)MineHarvestResourceContoller.GetResourceTypeByFunction(
                            BuildingData.EBuildingFunctionType.IronFactory));
                break;
            case BuildingData.EBuildingFunctionType.StoneFactory:
                mineData =
                    ResourceMineData.Instance.GetMineResourceHarvstMes(
                        (int)MineHarvestResourceContoller.GetResourceTypeByFunction(
                            BuildingData.EBuildingFunctionType.StoneFactory));
                break;
        }
        Num = mineData == null ? 0 : mineData.produceNumPerhour;

        return Num;
    }

    void RefreshZoneLogData(params object[] data)
    {
        // Shows the dot exactly when IsHaveZoneReverge returns true.
        redPoint.SetActive(ResourceMineData.Instance.IsHaveZoneReverge());
    }

    IEnumerator ContinueToUpdateLogData()
    {
        // Loops until Hide stops it: each pass clears the dot, requests the battle log, then waits
        // 120 seconds.
        while (true)
        {

            redPoint.SetActive(false);
            NetSender.Instance.Zone_Battle_Log(null);
            yield return new WaitForSeconds(2 * 60);
        }
    }

    protected override void OnClick(GameObject go)
    {
        if (go.name == "BtnIntroduce")
        {
            Debug.Log("BtnIntroduce");
            HideMineDialog();
        }
        else if (go.name == "BtnBase")
        {
            Debug.Log("BtnBase");
            GameStatusManager.Instance.SetGameState(
                            GameStatusManager.EGameState.Base, true);
        }

        // Every click, whatever its name, is forwarded to the log list and then to the base
        // window.
        logList.OnClick(go);
        base.OnClick(go);
    }

    public void HideLogUI()
    {
        logList.HideImmediately();
        HideLogDetail();
    }

    void HideLogDetail()
    {
        logDetail.gameObject.SetActive(false);
    }

    void HideMineDialog()
    {
        GUIMineDialog mineDialog = GUIManager.Instance.GetWindow<GUIMineDialog>();
        if (mineDialog!=null)
        {
            mineDialog.Hide();
        }
    }

    public void ShowLogDetail(MineLogItem.ItemLogData info)
    {
        // Any open detail is hidden first, so only one is shown at a time.
        HideLogDetail();
        // Info entries show the detail at its last position without looking up a building.
        if (info.mType == (int)Zone_Battle_Info_Mes.ZoneBattleLogType.Info)
        {
            logDetail.gameObject.SetActive(true);
            logDetail.Initialize(this, info);
        }
        else
        {
            ResourceMineData.MineBuildingData mb = ResourceMineData.Instance.GetMineBuildingData(info.resMineID);
            // Nothing is shown when the building or its data is missing.
            if (mb != null && mb.building != null)
            {
                // This call already moves the popup inside its bounds. A true result means it was
                // clamped, so the camera is centred on the building and the popup is placed again
                // in StartMoveCenter's callback.
                if (IsDialogOutOffScreen(mb.building.transform.position))
                {
                    MineCameraControl.Instance.StartMoveCenter(mb.building.transform.position, delegate()
                        {
                            logDetail.gameObject.SetActive(true);
                            logDetail.Initialize(this, info);

                            // Recomputes the popup position now that the camera has moved; the
                            // result is ignored.
                            IsDialogOutOffScreen(mb.building.transform.position);
                        });
                }
                else
                {
                    logDetail.gameObject.SetActive(true);
                    logDetail.Initialize(this, info);
                }
            }
        }
    }

    /// <summary>
    /// Clones the tip template under this window at the local origin with unit scale, then
    /// initializes the clone.
    /// </summary>
    public MineBuildingTips RegisterMineBuildingTips(MineBuildingControl building)
    {
        MineBuildingTips obj = Instantiate(mineBuildingTips) as MineBuildingTips;
        obj.gameObject.SetActive(true);
        obj.transform.parent = transform;
        obj.transform.localPosition=Vector3.zero;
        obj.transform.localScale=Vector3.one;

        obj.Initialize();
        return obj;
    }

    /// <summary>
    /// Same cloning as RegisterMineBuildingTips, used for zone buildings.
    /// </summary>
    public MineBuildingTips RegisterZoneBuildingTips(ZoneBuildingControl building)
    {
        MineBuildingTips obj = Instantiate(mineBuildingTips) as MineBuildingTips;
        obj.gameObject.SetActive(true);
        obj.transform.parent = transform;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;

        obj.Initialize();
        return obj;
    }

    public override void Hide()
    {
        // Stops polling and removes the handlers Show registered before base.Hide.
        StopCoroutine("ContinueToUpdateLogData");
        ObserverManager.Instance.UnRegister(ObserverManager.EType.RefreshZoneLogData, RefreshZoneLogData);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.RefreshMinedata, RefreshMinedata);

        base.Hide();
        logList.HideImmediately();
        HideLogDetail();
        armySupplyControl.Hide();
        armyTroopsControl.Hide();

        if (GuideManager2.instance.ableGuide)
        {
            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIMineShowHide, false);
        }
    }

    /// <summary>
    /// Places the log detail 50 units above the building in this window's local space. It clamps y
    /// between -300 and 320 minus its height, and keeps x so the half-width stays within -100..480.
    /// It returns true if any clamp was applied.
    /// </summary>
    bool IsDialogOutOffScreen(Vector3 buildingPosWorld)
    {
        bool reCenter = false;
        Transform tLogDetail = logDetail.transform;
        UIWidget wgtLogDetail = tLogDetail.GetComponent<UIWidget>();

        Vector3 _dialogPos = HelpUtil.WorldPositon2UIPosition(buildingPosWorld);
        _dialogPos = transform.InverseTransformPoint(_dialogPos);

        Vector3 OldDialogPositionRightSide = new Vector3(_dialogPos.x,_dialogPos.y,_dialogPos.z);

        _dialogPos.y += 50;

        // Example: height 200 and y 150 after the lift give 350 > 320, so y becomes 120 and the
        // result is true.
        if (_dialogPos.y + wgtLogDetail.height > 320)
        {
            _dialogPos.y = (320 - wgtLogDetail.height);
            reCenter = true;
        }
        if (_dialogPos.y < -300)
        {
            _dialogPos.y = -300;
            reCenter = true;
        }

        if (_dialogPos.x + wgtLogDetail.width / 2 > 480)
        {
            _dialogPos.x = 480 - wgtLogDetail.width / 2;
            reCenter = true;
        }
        if (_dialogPos.x - wgtLogDetail.width / 2 < -100)
        {
            // Puts the left edge exactly at -100.
            _dialogPos.x = wgtLogDetail.width / 2 - 100;
            reCenter = true;
        }

        // The position is written whether or not any clamp happened.
        tLogDetail.localPosition = _dialogPos;

        OldDialogPositionRightSide = OldDialogPositionRightSide - tLogDetail.localPosition;
        OldDialogPositionRightSide.y = 0;

        return reCenter;
    }
}
