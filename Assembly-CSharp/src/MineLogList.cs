/*
 * Runs a slide-in panel of battle logs with a mine tab (type 2) and a zone tab (type 1). Show
 * opens the mine tab, sets the red dot from ResourceMineData and subscribes to RefreshZoneLogData.
 * It also hides an open GUIMineDialog. CreateLogType clears the grid, sends a request and fills
 * the rows in the response callback. Hide slides the panel out, and HideImmediately clears the
 * rows when the slide finishes.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public class MineLogList : MonoBehaviour
{
    public GUIMine guiMine;
    public UIGrid grid;
    public UIMine.MineLogItem itemPrefabLog;
    /// <summary>
    /// Each CreateLogType call increments this counter. A response callback fills the grid only if
    /// its captured id still equals it, so only the latest request shows.
    /// </summary>
    int logRequestId;

    public ToggleSlider toggleSlider;

    public GameObject redPoint;
    public GameObject noticeLabel;

    public void Show()
    {
        gameObject.SetActive(true);
        noticeLabel.SetActive(false);
        toggleSlider.ToggleShow();
        CreateLogType(2);
        RefreshZoneLogData(null);
        // This registration is removed only in OnDestroy, not in Hide.
        ObserverManager.Instance.Register(ObserverManager.EType.RefreshZoneLogData, RefreshZoneLogData);

        GUIMineDialog mDialog = GUIManager.Instance.GetWindow<GUIMineDialog>();
        if(mDialog != null && mDialog.isShow == true)
        {
            mDialog.Hide();
        }
    }

    /// <summary>
    /// Matches the observer callback signature; the arguments are ignored.
    /// </summary>
    void RefreshZoneLogData(params object[] data)
    {
        redPoint.SetActive(ResourceMineData.Instance.IsHaveZoneReverge());
    }

    public void Hide()
    {
        toggleSlider.ToggleHide();
        // The slide-out calls HideImmediately when it completes, so the rows stay visible while
        // the panel moves.
        toggleSlider.OnMoveHide = HideImmediately;
    }

    public void HideImmediately()
    {
        HelpUtil.ClearChild(grid.transform);
        // Snaps the slider target to the hidden anchor, so the next Show slides in from the hidden
        // position.
        toggleSlider.target.transform.localPosition = toggleSlider.AnchorHide.localPosition;
        gameObject.SetActive(false);
    }

    void OnDestroy()
    {
        if(ObserverManager.Instance != null)
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.RefreshZoneLogData, RefreshZoneLogData);
        }
    }

    /// <summary>
    /// Picks the action from the clicked object's name. Any other name does nothing.
    /// </summary>
    public void OnClick(GameObject go)
    {
        if (go.name == "BtnLog")
        {
            Show();
            Debug.Log("BtnLog");
        }
        else if (go.name == "BtnCloseLog")
        {
            Hide();
            Debug.Log("BtnCloseLog");
        }
        else if (go.name == "BtnLogTabMine")
        {
            CreateLogType(2);
        }
        else if (go.name == "BtnLogTabZone")
        {
            CreateLogType(1);
        }
    }

    void CreateLogType(int itemLogType)
    {
        // The prefab is made active before cloning so the rows come out active; it sits outside
        // the grid, so clearing the grid leaves it alone.
        itemPrefabLog.gameObject.SetActive(true);
        // For example, the mine tab sends request 1 and a click on the zone tab sends request 2.
        // If response 1 arrives late, it returns at the id check and does not mix its rows in.
        int requestId = ++logRequestId;
        HelpUtil.ClearChild(grid.transform);
        // The notice label is shown only for a successful but empty result. For any error code
        // other than 10000 the grid stays empty and the label keeps its last state.
        Action emptyNotify = () =>
        {
            noticeLabel.SetActive(true);
        };

        if (itemLogType == 2)
        {
            NetSender.Instance.Mine_Battle_Log(p =>
            {
                if (requestId != logRequestId) return;
                rennotia.Mine_Battle_Log_Res resultData = p.data as rennotia.Mine_Battle_Log_Res;
                if (resultData.errorCode == 10000)
                {
                    if (resultData.attackedList.Count < 1)
                    {
                        emptyNotify();
                    }
                    else
                    {
                        noticeLabel.SetActive(false);
                        foreach (var item in resultData.attackedList)
                        {
                            GameObject go = NGUITools.AddChild(grid.gameObject, itemPrefabLog.gameObject);
                            go.SetActive(true);
                            UIMine.MineLogItem log = go.GetComponent<UIMine.MineLogItem>();

                            log.Initialize(guiMine, new UIMine.MineLogItem.ItemLogData(item));
                        }
                        grid.Reposition();
                    }
                }
            });
        }
        else if (itemLogType == 1)
        {
            NetSender.Instance.Zone_Battle_Log(p =>
            {
                if (requestId != logRequestId) return;
                rennotia.Zone_Battle_Log_Res resultData = p.data as rennotia.Zone_Battle_Log_Res;
                if (resultData.errorCode == 10000)
                {
                    // The zone tab counts as empty only when all three lists are empty.
                    if ((resultData.attackedList.Count + resultData.revanchedList.Count + resultData.revancheSuccessList.Count) < 1)
                    {
                        emptyNotify();
                    }
                    else
                    {
                        noticeLabel.SetActive(false);
                        List<MineLogListData> currentLogList = new List<MineLogListData>();
                        foreach (var item in resultData.attackedList)
                        {
                            MineLogListData temp = new MineLogListData();
                            temp.LogInfo = item;
                            temp.LogType = UIMine.MineLogItem.ItemLogData.ZoneLogType.attackedList;
                            currentLogList.Add(temp);
                        }
                        foreach (var item in resultData.revanchedList)
                        {
                            MineLogListData temp = new MineLogListData();
                            temp.LogInfo = item;
                            temp.LogType = UIMine.MineLogItem.ItemLogData.ZoneLogType.revanchedList;
                            currentLogList.Add(temp);
                        }
                        foreach (var item in resultData.revancheSuccessList)
                        {
                            MineLogListData temp = new MineLogListData();
                            temp.LogInfo = item;
                            temp.LogType = UIMine.MineLogItem.ItemLogData.ZoneLogType.revancheSuccessList;
                            currentLogList.Add(temp);
                        }

                        // Merges the three lists and sorts them newest first by battleTime. For
                        // times 100 and 250, the comparer returns 250 - 100 = 150 for the pair
                        // (100, 250), so 250 comes first.
                        currentLogList.Sort((m1, m2)=>
                        {
                            return (int)(m2.LogInfo.battleTime - m1.LogInfo.battleTime);
                        });

                        foreach (var item in currentLogList)
                        {
                            GameObject go = NGUITools.AddChild(grid.gameObject, itemPrefabLog.gameObject);
                            go.SetActive(true);
                            UIMine.MineLogItem log = go.GetComponent<UIMine.MineLogItem>();

                            // Each row gets the list it came from, so it keeps its category after
                            // the merge.
                            log.Initialize(guiMine, new UIMine.MineLogItem.ItemLogData(item.LogInfo, item.LogType));
                        }
                        grid.Reposition();
                    }
                }
            });
        }
    }

    /// <summary>
    /// Pairs a zone log entry with the list it came from, so the merged list can be sorted by time
    /// without losing each row's type.
    /// </summary>
    public class MineLogListData
    {
        public rennotia.Zone_Battle_Info_Mes LogInfo;
        public UIMine.MineLogItem.ItemLogData.ZoneLogType LogType;
    }
}
