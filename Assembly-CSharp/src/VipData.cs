/*
 * Keeps the player's VIP level, its config row and the pay-gift lists received from the server,
 * and answers UI questions about them. freshVipInfo stores the server's VIP record and looks up
 * the matching config. The produce getters and the free-speedup check read that config, and before
 * freshVipInfo runs they return 0 or false. The gift lists are public fields filled by other code;
 * the isCanReward checks combine them with the shown-activity list, and UpdataContinueGift filters
 * the consecutive-login steps. freshVipandMallInfo re-requests all of this from the server at
 * once.
 */
using System.Collections.Generic;
using rennotia;
using UnityEngine;
using System;


public class VipData : GameData
{
   #region 返回数据定义
   public rennotia.DicVipInfo VIPInfo;

   public rennotia.Vip_Get_Player_Res playerVipData;

   //所有礼包列表
   public rennotia.Pay_Dic_Gift_Res dicAllGiftData;

   //连续登陆礼包
   public List<rennotia.Continue_Gift> continueGift;

   //首次充值礼包
   public rennotia.First_Gift firstGift;

   //首次充值限时礼包
   public rennotia.First_Time_Gift firstTimeGift;

   //累积充值礼包数据
   public List<rennotia.Accumul_Gift> accumulGift;

   //累积充值限时礼包数据
   public List<rennotia.Accumul_Time_Gift> accumulTimeGift;

   //单笔消费礼包
   public List<rennotia.Dic_Consume_Gift> consumeGift;

   //玩家充值的数额
   public long currentChargeNum;
   //连续登陆礼包已领取的数据
   public List<rennotia.Player_Gift> playerGift_continue;

   //累计充值礼包已领取的数据
   public List<rennotia.Player_Gift> playerGift_account;

   //累计充值限时礼包已领取的数据
   public List<rennotia.Player_Gift> playerGift_accountLimit;

   //首次充值礼包已领取的数据
   public List<rennotia.Player_Gift> playerGift_first;

   //首次充值限时礼包已领取的数据
   public List<rennotia.Player_Gift> playerGift_firstLimit;

   //玩家已领取的单笔消费礼包
   public List<rennotia.Consume_Gift> playerGift_consume;

   //玩家VIP补给
   public List<rennotia.Insource_Item_list_Res.Item_Mes> vipPacketList;

   //玩家消费额
   public long currentConsumeNum;
   #endregion

   #region 业务逻辑
   /// <summary>
   /// 所有vip界面，成功打开后刷新此状态
   /// </summary>
   public bool VIPpackNotifyed = false;
   //更新vip信息
   public void freshVipInfo(rennotia.Vip_Get_Player_Res pd)
   {
      playerVipData = null;
      playerVipData = pd;
      // pd must be non-null, since its level selects the config row stored in VIPInfo.
      VIPInfo = LocalConfigManager.Instance.GetDicVipInfo(pd.level);
   }

   //连续登陆礼包  活动开始3天内领取的
   public void UpdataContinueGift(List<rennotia.Continue_Gift> continGift)
   {
      // Needs playerGift_continue to be set and continGift to be non-empty. The argument is sorted
      // by stepId in place, so the caller's list is reordered, and the last step's start time
      // anchors the window.
      continueGift = new List<rennotia.Continue_Gift>();
      List<int> listId = new List<int>();
      foreach (var player_gift in playerGift_continue)
      {
         listId.Add(player_gift.stepId);
      }
      continGift.Sort((p1, p2) => { return p1.stepId - p2.stepId; });
      long lastStartTime = continGift[continGift.Count - 1].startTime;
      long oneDayTs = 3600000 * 24;
      for (int i = 0; i < continGift.Count; i++)
      {
         //已领取的给予显示
         if (listId.Contains(continGift[i].stepId))
         {
            continueGift.Add(continGift[i]);
         }
         else
         {
            //续服导致的开始时间异常，导致天数计算错误。添加5个小时差值
            long theLastDayTs = lastStartTime - ((continGift.Count - i - 1) * oneDayTs + 300 * 60 * 1000);
            bool needShow = continGift[i].startTime > theLastDayTs;
            if (needShow)
            {
               continueGift.Add(continGift[i]);
            }
         }
      }
      continueGift.Sort((p1, p2) => { return p1.stepId - p2.stepId; });
      // Sent after the list is rebuilt, so the activity button refreshes from the new data.
      ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, "btnActivity_continuerecharge");
   }

   /// <summary>
   /// Selects which claimed-gift list isCanRewardCharge checks.
   /// </summary>
   public enum chargeType
   {
      first,
      firstLimit, 
      contin,
      count,
      countLimit
   }
   /// <summary>
   /// True when the matching activity id is in showActivityList and the claimed-gift list has at
   /// least one entry with isGifted false. firstLimit always returns false, and a null list also
   /// returns false.
   /// </summary>
   public bool isCanRewardCharge(chargeType ctype)
   {
      bool result = false;
      List<rennotia.Player_Gift> checkLits = null;
      switch (ctype)
      {
         case chargeType.first:
            checkLits = playerGift_first;
            if (!GameDataManager.Instance.activityData.showActivityList.Contains(1))
            {
               return false;
            }
            break;

         case chargeType.firstLimit:
            checkLits = playerGift_firstLimit;
            return false;

         case chargeType.contin:
            checkLits = playerGift_continue;
            if (!GameDataManager.Instance.activityData.showActivityList.Contains(3))
            {
               return false;
            }
            break;

         case chargeType.count:
            checkLits = playerGift_account;
            if (!GameDataManager.Instance.activityData.showActivityList.Contains(7))
            {
               return false;
            }
            break;

         case chargeType.countLimit:
            checkLits = playerGift_accountLimit;
            if (!GameDataManager.Instance.activityData.showActivityList.Contains(6))
            {
               return false;
            }
            break;
         // An unknown value leaves checkLits null, so the method returns false.
         default:
            break;
      }

      if (checkLits == null)
      {
         return result;
      }
      foreach (var reward in checkLits)
      {
         if (!reward.isGifted)
         {
            result = true;
            break;
         }
      }
      return result;
   }

   public bool isCanRewardConsume()
   {
      bool result = false;
      if (playerGift_consume == null)
      {
         return result;
      }
      // Follows the same rule as isCanRewardCharge for single-purchase gifts, gated on its own
      // activity id.
      if (!GameDataManager.Instance.activityData.showActivityList.Contains(13))
      {
         return result;
      }
      foreach (var reward in playerGift_consume)
      {
         if (!reward.isGifted)
         {
            result = true;
            break;
         }
      }
      return result;
   }
   /// <summary>
   /// 显示VIP界面
   /// </summary>
   public void ShowVipView()
   {
      // Without VIP data only a tip is shown. Otherwise the window opens in the request's
      // callback, and VIPpackNotifyed is set there, which makes IsAnyVIPpackGetAble return false
      // from then on.
      if (playerVipData != null)
      {
         GUIRadar.Instance.Show();
         NetSender.Instance.Mall_Insource_Item_list_Req(6,
          delegate(Packet p)
          {
             GUIRadar.Instance.Hide();
             GUIManager.Instance.ShowWindowAsync<GUIVipInfo>();
             VIPpackNotifyed = true;
          });
      }
      else
      {
         GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001004, "请先充值成为VIP！"), UIUtil.Color32Define.Green);
      }
   }
   /// <summary>
   /// 得到VIP的详细信息
   /// </summary>
   public rennotia.DicVipInfo GetVIPInfo()
   {
      return VIPInfo;
   }


   /// <summary>
   /// 得到VIP资源增加值
   /// </summary>
   /// <returns></returns>
   public float GetVIPGoldProduce()
   {
      // Like the other produce getters, this returns 0 until freshVipInfo has set VIPInfo.
      DicVipInfo vipInfo = this.GetVIPInfo();
      if (vipInfo != null)
      {
         return vipInfo.goldProduce;
      }
      return 0;
   }

   /// <summary>
   /// 得到VIP的石油增加值
   /// </summary>
   /// <returns></returns>
   public float GetVIPOilProduce()
   {
      DicVipInfo vipInfo = this.GetVIPInfo();
      if (vipInfo != null)
      {
         return vipInfo.oilProduce;
      }
      return 0;
   }

   /// <summary>
   /// 得到VIP的钢铁增加值
   /// </summary>
   /// <returns></returns>
   public float GetVIPIronProduce()
   {
      DicVipInfo vipInfo = this.GetVIPInfo();
      if (vipInfo != null)
      {
         return vipInfo.ironProduce;
      }
      return 0;
   }

   /// <summary>
   /// 得到VIP的钛矿增加值
   /// </summary>
   /// <returns></returns>
   public float GetVIPStoneProduce()
   {
      DicVipInfo vipInfo = this.GetVIPInfo();
      if (vipInfo != null)
      {
         return vipInfo.stoneProduce;
      }
      return 0;
   }

   /// <summary>
   /// 得到VIP的荣誉值增加值
   /// </summary>
   /// <returns></returns>
   public float GetVIPHonor()
   {
      DicVipInfo vipInfo = this.GetVIPInfo();
      if (vipInfo != null)
      {
         return vipInfo.rankAdd;
      }
      return 0;
   }

   //根据需求 ，充值界面，需要刷新 钻石数量
   //应服务器要求 ，退出界面之前不再发送该功能
   /// <summary>
   /// 刷新商城、VIP界面信息
   /// </summary>
   public void freshVipandMallInfo(bool UnRefreshDiamond = false)
   {
      // Every request is sent with a null callback, so nothing waits on them, and the
      // PlayerVipInfo notification fires right after they are sent. The mall item list request is
      // skipped while the guide is active or when UnRefreshDiamond is true.
      NetSender.Instance.Vip_Get_Player_Res(null);
      if (!GuideManager.Instance.ableGuide && UnRefreshDiamond == false)
      {
         Debug.Log("freshVipandMallInfo : GuideManager.Instance.ableGuide≥");
         NetSender.Instance.Mall_Insource_Item_list_Req(1, null);
      }
      NetSender.Instance.First_charge_list_req(null);
      ObserverManager.Instance.Notify(ObserverManager.EType.PlayerVipInfo);
      //需要额外的请求getPlayerGiftData，充值界面需要
      //1.创建礼包数据
      NetSender.Instance.Pay_dic_gift_req(PayTypeEnum.CONTINUE, null);
      //2.任务数据
      TaskData.Instance.UpdateDataFromServer(null);
      //3.充值礼包数据
      //                      充值超值大礼包
      NetSender.Instance.Pay_gift_query_req(PayTypeEnum.FIRST, null);
      //                      限时礼包
      NetSender.Instance.Pay_gift_query_req(PayTypeEnum.FIRSTTIME, null);
      //新增接口
      NetSender.Instance.Pay_gift_query_req(PayTypeEnum.CONTINUE, null);
      NetSender.Instance.Pay_gift_query_req(PayTypeEnum.ACCUMUL, null);
      NetSender.Instance.Pay_gift_query_req(PayTypeEnum.ACCUMULTIME, null);
      NetSender.Instance.SendPlayerRoleReq(null);
      //更新勋章界面数据
      GameDataManager.Instance.medalData.mallMedalInfo.UpdateFromServer(null);
      //请求从礼包界面
      GameDataManager.Instance.mMalldata.mMallGiftInfo.UpdateFromServer(null);
   }
   /// <summary>
   /// 是否有vip自己的补给
   /// </summary>
   /// <returns></returns>
   public bool IsAnyVIPpackGetAble()
   {
      if (VIPpackNotifyed)
      {
         return false;
      }
      if (playerVipData != null && playerVipData.level > 0 && vipPacketList != null)
      {
         // An entry counts when itemID % 700 is at most the VIP level: at level 3, item 703 gives
         // 3 and counts, while item 704 gives 4 and does not. The null check covers this object's
         // list, but the loop reads the list on GameDataManager.Instance.vipData; the two are the
         // same only when this object is that instance.
         foreach (var item in GameDataManager.Instance.vipData.vipPacketList)
         {
            //比对ID
            if (item.itemID % 700 <= playerVipData.level)
            {
               return true;
            }
         }
      }
      return false;
   }

   /// <summary>
   /// 得到vip的图标名字
   /// </summary>
   /// <param name="vipLevel"></param>
   /// <returns></returns>
   public static string GetVIPspriteName(int vipLevel)
   {
      if (vipLevel <= 0)
      {
         // Levels 0 and below have no icon; level 5 gives "vip5".
         return string.Empty;
      }
      return "vip" + vipLevel;
   }

   /// <summary>
   /// 判断VIP是否有资源免费
   /// </summary>
   /// <returns></returns>
   public bool IsVIPFreeAccrate(int mVIPAccrateType, float leftTime)
   {
      // None and UnitProduce never qualify. Any other type is free when leftTime is at most
      // freeAccMinutes × 60: with 5 minutes the limit is 300, so 300 qualifies and 301 does not.
      if (mVIPAccrateType == VIPAccrateType.None || mVIPAccrateType == VIPAccrateType.UnitProduce)
      {
         return false;
      }
      if (VIPInfo != null)
      {
         if (leftTime <= VIPInfo.freeAccMinutes * 60)
         {
            return true;
         }
         return false;
      }
      return false;
   }
   /// <summary>
   /// 判断VIP等级 是否满足某个等级
   /// </summary>
   /// <returns></returns>
   public bool IsHaveVIPDegree(int vipDegree)
   {
      // Returns false without VIP data, even for a degree of 0.
      return playerVipData != null && playerVipData.level >= vipDegree;
   }
   /// <summary>
   /// 显示vip 界面，并打开到充值
   /// </summary>
   public void ShowVIPUpgradePanel()
   {
      // The Diamond tab is opened in the window callback, once GUIMall is shown.
      GUIManager.Instance.ShowWindowAsync<GUIMall>(null, delegate(GUIMall gui)
      {
         gui.OpenTabPage(GUIMall.TabPageId.Diamond);
      });
   }
   #region sub class

   /// <summary>
   /// 部队加速种类
   /// </summary>
   public class VIPAccrateType
   {
      /// <summary>
      /// These are static fields rather than constants, so they can be reassigned and cannot serve
      /// as switch case labels.
      /// </summary>
      public static int None = 0;

      public static int UpgradeBuilding = 1;

      public static int UpgradeUnit = 2;

      public static int UpgradeTech = 3;

      public static int UpgradeTactics = 4;

      public static int UnitProduce = 5;

      public static int MedalProduce = 6;

      public static int All = 7;
   }

   #endregion

   #endregion


}
