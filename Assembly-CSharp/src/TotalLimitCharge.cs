/*
 * Builds the timed accumulated-recharge reward list. GetTotalLimitCharge shows a busy indicator
 * and asks the server for the player's gift records. It merges them with the local tier list in
 * vipData.accumulTimeGift to make chargeItem entries. If no tier is reachable or claimable, it
 * notifies a skip to another activity; otherwise showDetail sets the banner and notice text,
 * rebuilds the grid in claimable-first order, and wires the button and the charge label.
 * createChargeItem makes one row per entry and hands it the data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using rennotia;

public class TotalLimitCharge : MonoBehaviour
{
  public GameObject itemprefab;
  public UIGrid grid;
  //活动图片
  public Transform loadTextture;
  public UILabel noticeLabel;
  private List<OperateActivityContainer.chargeItem> currdata;

  /// <summary>
  /// st is not used here; it is passed on to showDetail as the banner texture. The indicator is
  /// hidden as soon as any reply arrives, before the error check.
  /// </summary>
  public void GetTotalLimitCharge(Texture st)
  {
    GUIRadar.Instance.Show((object) null);
    NetSender.Instance.Pay_gift_query_req(PayTypeEnum.ACCUMULTIME, (NetManager.RevCallBackWithPacket) (p2 =>
    {
      GUIRadar.Instance.Hide();
      Pay_Gift_Query_Res data = (Pay_Gift_Query_Res) p2.data;
      // Any errorCode other than 10000 ends the callback with the UI left unchanged.
      if (data.errorCode != 10000)
        return;
      List<Accumul_Time_Gift> accumulTimeGift1 = GameDataManager.Instance.vipData.accumulTimeGift;
      List<Player_Gift> playerGift = data.playerGift;
      List<OperateActivityContainer.chargeItem> data1 = new List<OperateActivityContainer.chargeItem>();
      // Every local tier starts as NoFinish, and only tiers whose stepId matches a server record
      // are upgraded below.
      foreach (Accumul_Time_Gift current in accumulTimeGift1)
      {
        OperateActivityContainer.chargeItem chargeItem = new OperateActivityContainer.chargeItem();//数据包
        chargeItem.itemId = current.stepId;
        chargeItem.type = OperateActivityContainer.giftType.NoFinish;
        chargeItem.giftInfo = current.giftInfo;
        chargeItem.giftTime = current.endTime;
        chargeItem.accumulCharge = current.accumulCharge;
        data1.Add(chargeItem);
      }
      // Nested match, tiers times records. If stepIds repeat in playerGift, the last matching
      // record wins. For example, isGifted true marks the tier HaveGet and false marks it
      // HaveFinish.
      for (int index = 0; index < ((ICollection<OperateActivityContainer.chargeItem>) data1).Count; ++index)
      {
        foreach (Player_Gift current in playerGift)
        {
          if (data1[index].itemId == current.stepId)
            data1[index].type = (current.isGifted ? OperateActivityContainer.giftType.HaveGet : OperateActivityContainer.giftType.HaveFinish);
        }
      }
      // The screen is skipped (id 6) only when no tier is HaveFinish or NoFinish.
      bool flag = true;
      foreach (OperateActivityContainer.chargeItem current in data1)
      {
        if (current.type == OperateActivityContainer.giftType.HaveFinish || current.type == OperateActivityContainer.giftType.NoFinish)
          flag = false;
      }
      if (flag)
        ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity, (object) 6);
      else
        this.showDetail(data1, st);
    }));
  }

  public void showDetail(List<OperateActivityContainer.chargeItem> data, Texture spriteTexture)
  {
    this.loadTextture.GetComponent<UITexture>().mainTexture = spriteTexture;
    // Reached from GetTotalLimitCharge only with a non-empty tier list, because an empty list
    // leaves the skip flag true. Both dates come from the last tier entry and fill {0} and {1} in
    // the format text.
    this.noticeLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001332, "累计充值：\n活动时间：{0}到{1}\n活动规则：活动期间，累计充值达到要求的钻石数量，即可领取相应活动奖励，每种奖励仅可领取一次，赠送钻石无效。"), (object) HelpUtil.JsTime2CSharpWithoutYear(GameDataManager.Instance.vipData.accumulTimeGift[GameDataManager.Instance.vipData.accumulTimeGift.Count - 1].startTime), (object) HelpUtil.JsTime2CSharpWithoutYear(GameDataManager.Instance.vipData.accumulTimeGift[GameDataManager.Instance.vipData.accumulTimeGift.Count - 1].endTime));
    
	this.currdata = new List<OperateActivityContainer.chargeItem>();
    int childCount = ((Component) this.grid).transform.childCount;
    // The loop walks backwards so that removing children does not shift the indices still to
    // visit. Detaching each child before Destroy, which is deferred, keeps the old rows out of
    // this frame's Reposition.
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
      // Order is claimable, then NoFinish, then the rest, each keeping the incoming order.
      if (current.type == OperateActivityContainer.giftType.HaveFinish)
        chargeItemList1.Add(current);
      else if (current.type == OperateActivityContainer.giftType.NoFinish)
      {
        // NoFinish tiers whose giftTime is not later than the current time are dropped, so
        // expired ones never show.
        if (current.giftTime > GameDataManager.Instance.activityData.currentMillionSec)
          chargeItemList2.Add(current);
      }
      else
        chargeItemList3.Add(current);
    }
    this.currdata.AddRange((IEnumerable<OperateActivityContainer.chargeItem>) chargeItemList1);
    this.currdata.AddRange((IEnumerable<OperateActivityContainer.chargeItem>) chargeItemList2);
    this.currdata.AddRange((IEnumerable<OperateActivityContainer.chargeItem>) chargeItemList3);
    foreach (OperateActivityContainer.chargeItem current in this.currdata)
    {
      // Tiers with an empty giftInfo get no row, though they still counted toward the skip
      // decision.
      if (current.giftInfo != string.Empty)
        this.createChargeItem(current);
    }
    ((Component) ((Component) this.grid).transform.parent).GetComponent<UIScrollView>().ResetPosition();
    this.grid.Reposition();
    ((Component) ((Component) this).transform.FindChild("Btn_lingqu")).GetComponent<UIEventListener>().onClick = (UIEventListener.VoidDelegate) (p => ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToMall, new object[0]));
    ((Component) ((Component) this).transform.Find("logo/currentCharge")).GetComponent<UILabel>().text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001042, "当前累计充值[ffff00]{0}[-]钻石"), (object) GameDataManager.Instance.vipData.currentChargeNum);
  }

  /// <summary>
  /// Each row is parented to the grid with zero position and unit scale; the Reposition in
  /// showDetail then places it.
  /// </summary>
  private void createChargeItem(OperateActivityContainer.chargeItem itemdata)
  {
    GameObject go = UnityEngine.Object.Instantiate((UnityEngine.Object) this.itemprefab) as GameObject;
    go.transform.parent = ((Component) this.grid).transform;
    go.transform.localPosition = Vector3.zero;
    go.transform.localScale = Vector3.one;
    go.GetComponent<ContinuePrefab>().setdata(itemdata, OperateActivityContainer.clickBtnType.totalrechargeTime);
  }
}
