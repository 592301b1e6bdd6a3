/*
 * Queries the player's CONTINUE pay gifts and shows them as a sorted list of rows. GetContinueData
 * shows a spinner and sends the request. On success it builds one row per configured continue
 * gift, starting each as NoFinish and upgrading it from the player's gift records. If no row is
 * still unfinished or claimable, an observer notification moves the view elsewhere. Otherwise
 * showDetail clears the grid, orders the rows, instantiates a prefab for each, and wires the
 * button that leads to the mall.
 */
using System;
using System.Collections.Generic;
using rennotia;

public class ContinueRecharge : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject itemprefab;
    public UIGrid grid;
    public UnityEngine.Transform loadTextture;
    /// <summary>
    /// The rows in the order they are displayed, replaced on each showDetail call.
    /// </summary>
    private List<OperateActivityContainer.chargeItem> currdata = new List<OperateActivityContainer.chargeItem>();

    private void Start()
    {
    }

    public void GetContinueData(UnityEngine.Texture st)
    {
        GUIRadar.Instance.Show(null);
        NetSender.Instance.Pay_gift_query_req(PayTypeEnum.CONTINUE, (p2) =>
        {
            // The spinner is hidden before the error code is checked, so it closes on failed
            // replies too.
            GUIRadar.Instance.Hide();
            Pay_Gift_Query_Res res = (Pay_Gift_Query_Res)p2.data;
            if (res.errorCode == 10000)
            {
                // Each configured gift becomes one row: stepId is used as itemId and startTime as
                // giftTime, and the state starts as NoFinish.
                List<Continue_Gift> allGift = GameDataManager.Instance.vipData.continueGift;
                List<Player_Gift> playerGift = res.playerGift;
                List<OperateActivityContainer.chargeItem> playerGetList = new List<OperateActivityContainer.chargeItem>();

                foreach (Continue_Gift item in allGift)
                {
                    OperateActivityContainer.chargeItem a = new OperateActivityContainer.chargeItem();
                    a.itemId = item.stepId;
                    a.type = OperateActivityContainer.giftType.NoFinish;
                    a.giftInfo = item.giftInfo;
                    a.giftTime = item.startTime;
                    playerGetList.Add(a);
                }

                for (int i = 0; i < playerGetList.Count; i++)
                {
                    // Rows are matched to player records by stepId; when several records share a
                    // stepId, the last one decides the state.
                    foreach (Player_Gift item in playerGift)
                    {
                        if (playerGetList[i].itemId == item.stepId)
                        {
                            if (item.isGifted)
                            {
                                playerGetList[i].type = OperateActivityContainer.giftType.HaveGet;
                            }
                            else
                            {
                                playerGetList[i].type = OperateActivityContainer.giftType.HaveFinish;
                            }
                        }
                    }
                }

                // The flag stays true only when no row is HaveFinish or NoFinish, which includes
                // an empty config list, and that case notifies with 3.
                bool hasGotAll = true;
                foreach (var item in playerGetList)
                {
                    if (item.type == OperateActivityContainer.giftType.HaveFinish || item.type == OperateActivityContainer.giftType.NoFinish)
                    {
                        hasGotAll = false;
                    }
                }

                if (hasGotAll)
                {
                    ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity, 3);
                }
                else
                {
                    showDetail(playerGetList, st);
                }
            }
            // A non-10000 code does nothing beyond hiding the spinner.
            return;
        });
    }

    public void showDetail(List<OperateActivityContainer.chargeItem> data, UnityEngine.Texture spriteTexture)
    {
        loadTextture.GetComponent<UITexture>().mainTexture = spriteTexture;
        int length = grid.transform.childCount;
        // Children are walked from the last index so earlier indexes stay valid. Each one is
        // detached before Destroy, which is deferred until the end of the frame, so
        // grid.Reposition no longer counts it.
        for (int i = length - 1; i >= 0; i--)
        {
            UnityEngine.GameObject child = grid.transform.GetChild(i).gameObject;
            child.transform.parent = null;
            UnityEngine.Object.Destroy(child);
        }
        currdata = new List<OperateActivityContainer.chargeItem>();
        List<OperateActivityContainer.chargeItem> listc1 = new List<OperateActivityContainer.chargeItem>();
        List<OperateActivityContainer.chargeItem> listc2 = new List<OperateActivityContainer.chargeItem>();
        List<OperateActivityContainer.chargeItem> listc3 = new List<OperateActivityContainer.chargeItem>();
        List<OperateActivityContainer.chargeItem> listc4 = new List<OperateActivityContainer.chargeItem>();
        // Rows are sorted into four groups, shown in this order: claimable, unfinished and recent,
        // claimed, unfinished and expired.
        foreach (OperateActivityContainer.chargeItem item in data)
        {
            if (item.type == OperateActivityContainer.giftType.HaveFinish)
            {
                listc1.Add(item);
            }
            else if (item.type == OperateActivityContainer.giftType.NoFinish)
            {
                // An unfinished row expires when the current time exceeds giftTime + 86400000; for
                // example giftTime 1000 and current 86401001 goes to listc4.
                if ((GameDataManager.Instance.activityData.currentMillionSec) > (item.giftTime + 86400000L))
                {
                    listc4.Add(item);
                }
                else
                {
                    listc2.Add(item);
                }
            }
            else
            {
                listc3.Add(item);
            }
        }

        currdata.AddRange(listc1);
        currdata.AddRange(listc2);
        currdata.AddRange(listc3);
        currdata.AddRange(listc4);
        foreach (OperateActivityContainer.chargeItem item in currdata)
        {
            createChargeItem(item);
        }

        // The grid's parent must carry a UIScrollView; its position is reset before the grid lays
        // out the new rows.
        UIScrollView scrollView = this.grid.transform.parent.GetComponent<UIScrollView>();
        scrollView.ResetPosition();
        grid.Reposition();

        transform.FindChild("Btn_lingqu").GetComponent<UIEventListener>().onClick = (p) =>
        {
            ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToMall);
        };
    }

    private void createChargeItem(OperateActivityContainer.chargeItem itemdata)
    {
        // Each row is parented under the grid with zero local position and unit scale;
        // grid.Reposition places them afterwards.
        UnityEngine.GameObject obj = UnityEngine.Object.Instantiate(itemprefab) as UnityEngine.GameObject;
        obj.transform.parent = grid.transform;
        obj.transform.localPosition = UnityEngine.Vector3.zero;
        obj.transform.localScale = UnityEngine.Vector3.one;
        obj.GetComponent<ContinuePrefab>().setdata(itemdata, OperateActivityContainer.clickBtnType.continuerecharge);
    }
}
