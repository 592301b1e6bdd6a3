/*
 * Builds the plain accumulated-recharge reward list from vipData.accumulGift. GetTotalData queries
 * the server's gift records and marks each local tier as reached, claimed or neither. It then
 * either notifies a skip to another activity or calls showDetail. showDetail replaces all grid
 * rows, ordering claimable tiers first, unreached second and claimed last, and sets the mall
 * button and the current-charge label. Unlike the timed list, it sets no notice text, drops no
 * tier by time and makes a row for every tier.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using rennotia;

public class TotalRecharge : MonoBehaviour
{
  public GameObject itemprefab;
  public UIGrid grid;
  //活动图片
  public Transform loadTextture;
  private List<OperateActivityContainer.chargeItem> currdata;

  /// <summary>
  /// The busy indicator is hidden on any reply. With an errorCode other than 10000 the callback
  /// returns and nothing else changes.
  /// </summary>
  public void GetTotalData(Texture st)
  {
    GUIRadar.Instance.Show((object) null);
    NetSender.Instance.Pay_gift_query_req(PayTypeEnum.ACCUMUL, (NetManager.RevCallBackWithPacket) (p2 =>
    {
      GUIRadar.Instance.Hide();
      Pay_Gift_Query_Res data = (Pay_Gift_Query_Res) p2.data;
      if (data.errorCode != 10000)
        return;
      List<Accumul_Gift> accumulGift1 = GameDataManager.Instance.vipData.accumulGift;
      List<Player_Gift> playerGift = data.playerGift;
      List<OperateActivityContainer.chargeItem> data1 = new List<OperateActivityContainer.chargeItem>();
      // Each local tier begins as NoFinish; only stepIds present in playerGift are changed below.
      foreach (Accumul_Gift current in accumulGift1)
      {
        OperateActivityContainer.chargeItem chargeItem = new OperateActivityContainer.chargeItem();
        chargeItem.itemId = current.stepId;
        chargeItem.type = OperateActivityContainer.giftType.NoFinish;
        chargeItem.giftInfo = current.giftInfo;
        data1.Add(chargeItem);
      }
      for (int index = 0; index < ((ICollection<OperateActivityContainer.chargeItem>) data1).Count; ++index)
      {
        foreach (Player_Gift current in playerGift)
        {
          // isGifted true gives HaveGet and false gives HaveFinish; when several records share a
          // stepId, the last one wins.
          if (data1[index].itemId == current.stepId)
            data1[index].type = (current.isGifted ? OperateActivityContainer.giftType.HaveGet : OperateActivityContainer.giftType.HaveFinish);
        }
      }
      // Skips to another activity (id 7) when no tier is claimable or NoFinish.
      bool flag = true;
      foreach (OperateActivityContainer.chargeItem current in data1)
      {
        if (current.type == OperateActivityContainer.giftType.HaveFinish || current.type == OperateActivityContainer.giftType.NoFinish)
          flag = false;
      }
      // For example, two HaveGet tiers leave flag true and skip, while one NoFinish tier among
      // them shows the list. An empty tier list also skips.
      if (flag)
        ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity, (object) 7);
      else
        this.showDetail(data1, st);
    }));
  }

  public void showDetail(List<OperateActivityContainer.chargeItem> data, Texture spriteTexture)
  {
    this.loadTextture.GetComponent<UITexture>().mainTexture = spriteTexture;
    this.currdata = new List<OperateActivityContainer.chargeItem>();
    int childCount = ((Component) this.grid).transform.childCount;
    // The reverse loop keeps indices valid while children are detached. Detaching first means the
    // deferred Destroy leaves no stale rows for Reposition.
    for (int index = childCount - 1; index >= 0; --index)
    {
      GameObject gameObject = ((Component) this.grid).transform.GetChild(index).gameObject;
      gameObject.transform.parent = (Transform) null;
      UnityEngine.Object.Destroy((UnityEngine.Object) gameObject);
    }
    List<OperateActivityContainer.chargeItem> chargeItemList1 = new List<OperateActivityContainer.chargeItem>();
    List<OperateActivityContainer.chargeItem> chargeItemList2 = new List<OperateActivityContainer.chargeItem>();
    List<OperateActivityContainer.chargeItem> chargeItemList3 = new List<OperateActivityContainer.chargeItem>();
    foreach (OperateActivityContainer.chargeItem current in data)
    {
      // Three buckets keep each type's incoming order. For example, NoFinish A, HaveGet B,
      // HaveFinish C becomes C, A, B.
      if (current.type == OperateActivityContainer.giftType.HaveFinish)
        chargeItemList1.Add(current);
      else if (current.type == OperateActivityContainer.giftType.NoFinish)
        chargeItemList2.Add(current);
      else
        chargeItemList3.Add(current);
    }
    this.currdata.AddRange((IEnumerable<OperateActivityContainer.chargeItem>) chargeItemList1);
    this.currdata.AddRange((IEnumerable<OperateActivityContainer.chargeItem>) chargeItemList2);
    this.currdata.AddRange((IEnumerable<OperateActivityContainer.chargeItem>) chargeItemList3);
    foreach (OperateActivityContainer.chargeItem current in this.currdata)
    {
      this.createChargeItem(current);
    }
    ((Component) ((Component) this.grid).transform.parent).GetComponent<UIScrollView>().ResetPosition();
    this.grid.Reposition();
    ((Component) ((Component) this).transform.FindChild("Btn_lingqu")).GetComponent<UIEventListener>().onClick = (UIEventListener.VoidDelegate) (p => ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToMall, new object[0]));
    string scriptWordById = LocalConfigManager.Instance.GetScriptWordByID(80001042, "当前累计充值[ffff00]{0}[-]钻石");
    ((Component) ((Component) this).transform.Find("logo/currentCharge")).GetComponent<UILabel>().text = string.Format(scriptWordById, (object) GameDataManager.Instance.vipData.currentChargeNum);
  }

  private void createChargeItem(OperateActivityContainer.chargeItem itemdata)
  {
    GameObject go = UnityEngine.Object.Instantiate((UnityEngine.Object) this.itemprefab) as GameObject;
    go.transform.parent = ((Component) this.grid).transform;
    go.transform.localPosition = Vector3.zero;
    go.transform.localScale = Vector3.one;
    // Passes totalrecharge as the click type, where the timed list passes totalrechargeTime.
    go.GetComponent<ContinuePrefab>().setdata(itemdata, OperateActivityContainer.clickBtnType.totalrecharge);
  }
}
