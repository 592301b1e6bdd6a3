/*
 * Keeps the client's copy of the player's role state from the server: identity, general level,
 * VIP, wealth, storage limits, rank and feature-unlock levels, plus mail lists and a cached
 * skill-count reply. UpdateData takes a Player_Role message and passes each non-null section to a
 * nested holder's Update. Those Update methods compare old values with new ones and then raise
 * observer notifications, analytics and SDK calls, and main-window refreshes. The other methods
 * read the stored wealth and limits to price diamond shortcuts, check affordability and storage
 * overflow, and open purchase, confirm or warning windows. The shared instance is whatever
 * GameDataManager.Instance.playerData holds.
 */
#region 命名空间

using System;
using System.Collections.Generic;
using UnityEngine;
using rennotia;
using CodeStage.AntiCheat.ObscuredTypes;

#endregion

/// <summary>
/// 玩家数据类，对应服务器的Player_Role
/// </summary>
public class PlayerData
{
    /// <summary>
    /// Written on every UpdateData and used as the last part of RoleUniqueIdentity.
    /// </summary>
    public ObscuredInt roleID;
    public ObscuredBool roleIsInFaction = false;
    /// <summary>
    /// Divisors in GetConsumeDiamond: seconds per diamond and resource units per diamond.
    /// UpdateData keeps the last nonzero values the server sent.
    /// </summary>
    public ObscuredInt roleCdConsumeDiamond, roleResourceCostDiamond;

    public PlayerRoleBase playerRoleBase = new PlayerRoleBase();
    public Player_Role_Degree playerRoleDegree = new Player_Role_Degree();
    public Player_Role_Vip playerRoleVip = new Player_Role_Vip();
    public Player_Role_Wealth playerRoleWealth = new Player_Role_Wealth();
    public Player_Resource_Limit roleResourceLimit = new Player_Resource_Limit();

    public PlayerRankData playerRankData = new PlayerRankData();
    public Daily_Award_Type_Res dailyAwardType;
    public Daily_Exchange_Type_Res dailyExchange;
    public bool ishaveHonor;
    public bool ishaveJungong;
    public bool ishaveLadder;
    public PlayerChallengeUnlockData PlayerUnlockData = new PlayerChallengeUnlockData();

    public Strength_Info_Res Strength = new Strength_Info_Res();
    /// <summary>
    /// Unlocked battle units, stored as a plain list that this class only holds.
    /// </summary>
    public List<Send_Unit_Pic_Get> UnlockBattleUnites = new List<Send_Unit_Pic_Get>();
    /// <summary>
    /// System and player mail are kept apart so IsHaveUnReadMail can be asked about either list on
    /// its own.
    /// </summary>
    public List<Mail_Get_List_Res.Mail> SystemMailList = new List<Mail_Get_List_Res.Mail>();
    public List<Mail_Get_List_Res.Mail> PlayerMailList = new List<Mail_Get_List_Res.Mail>();
    public int playerGradeInfo; 
    /// <summary>
    /// Joins server host, server port and roleID with colons. It returns an empty string until
    /// GSNetManager.Instance exists, so callers can't tell "no network manager" apart from any
    /// other empty key.
    /// </summary>
    public string RoleUniqueIdentity
    {
        get
        {
            if (GSNetManager.Instance == null)
                return string.Empty;
            return GSNetManager.Instance.serverHost + ":" + GSNetManager.Instance.serverPort + ":" + roleID;
        }
    }

    /// <summary>
    /// Forwards to GameDataManager and creates nothing. The nested holders below use it to reach
    /// outer members, because a nested class has no reference to its enclosing instance.
    /// </summary>
    public static PlayerData Instance
    {
        get
        {
            return GameDataManager.Instance.playerData;
        }
    }

    public bool isNeedToArmySupply;
    public bool isNeedToShowArmySupplyUI;
    /// <summary>
    /// Applies a full or partial role message. roleId and isInFaction are always overwritten. Each
    /// sub-section is applied only when present, so a message that carries only wealth leaves
    /// level, VIP, limits and rank as they were. The degree section feeds both playerRoleDegree and
    /// PlayerUnlockData.
    /// </summary>
    public void UpdateData(Player_Role data)
    {
        roleID = data.roleId;
        roleIsInFaction = data.isInFaction;
        // A 0 in the message means the rate was not sent, so the previous rate stays in use.
        if (data.roleCdConsumeDiamond != 0)
            roleCdConsumeDiamond = data.roleCdConsumeDiamond;
        if (data.roleResourceCostDiamond != 0)
            roleResourceCostDiamond = data.roleResourceCostDiamond;

        if (data.playerRoleBase != null)
            playerRoleBase.Update(data.playerRoleBase);
        if (data.playerRoleDegree != null)
        {
            playerRoleDegree.Update(data.playerRoleDegree);
            // The unlock table is updated after the degree holder. The level-up popup inside
            // Player_Role_Degree.Update reads only unlock levels, and those are fixed once the
            // table is first built.
            PlayerUnlockData.Update(data.playerRoleDegree);
        }
        if (data.playerRoleVip != null)
            playerRoleVip.Update(data.playerRoleVip);
        if (data.roleResourceLimit != null)
            roleResourceLimit.Update(data.roleResourceLimit);
        if (data.playerRoleWealth != null)
            playerRoleWealth.Update(data.playerRoleWealth);
        if (data.playerRankDegree != null)
            playerRankData.Update(data.playerRankDegree);
    }
    /// <summary>
    /// Periodic refresher for the skill count. It is created at most once, when a reply reports
    /// fewer than 30. OnSkillTickDone then keeps it cycling with a period of 360 in TimeManager's
    /// units.
    /// </summary>
    public TimeManager.Timer SkillTimer;
    public delegate void DelHandleSkillNum(Unit_Skill_Num_Res res);
    
    /// <summary>
    /// Last packet whose reply had errorCode 10000. Its data is handed to callers without a new
    /// request while it is fresh.
    /// </summary>
    Packet packSkillNum;
    /// <summary>
    /// Returns the skill count through callBack, either from the cached packet or from a new
    /// request. A request is sent when nothing is cached, when the cached packet's TimeDelay is
    /// above 2, or when forceUpdate is true. On the request path the callback runs later, when the
    /// reply arrives. If the reply's errorCode isn't 10000, the callback is never called and the
    /// cache stays as it was.
    /// </summary>
    public void HandleSkillNum(DelHandleSkillNum callBack, bool forceUpdate = false)
    {
        if (packSkillNum == null)
        {
            forceUpdate = true;
        }
        else
        {
            if (packSkillNum.TimeDelay > 2)
                forceUpdate = true;
        }
        if (forceUpdate)
        {
            NetSender.Instance.Unit_Skill_Num_Req(delegate(Packet p) {
                Unit_Skill_Num_Res res = (Unit_Skill_Num_Res)p.data;
                if (res.errorCode == 10000)
                {
                    // The below-30 check applies only while no timer exists. Example: the first
                    // reply reports 12, so a timer starts. If the first reply reports 30, no timer
                    // starts, and a later reply reporting 12 would start one.
                    if (SkillTimer == null)
                    {
                        if (res.num < 30)
                        {
                            SkillTimer = new TimeManager.Timer(360, null, OnSkillTickDone);
                            TimeManager.Instance.StartTimer(SkillTimer);
                        }
                    }

                    // The cache is replaced only after a successful reply, so a failed request
                    // leaves older data available to the next caller.
                    packSkillNum = p;
                    if (callBack != null)
                        callBack(res);
                }
            });
        }
        else
        {
            // The cached path calls the callback synchronously, before HandleSkillNum returns,
            // unlike the request path.
            Unit_Skill_Num_Res res = (Unit_Skill_Num_Res)packSkillNum.data;
            if (callBack != null)
                callBack(res);
        }
    }

    /// <summary>
    /// Restarts the timer, then forces a refresh with no callback. This only updates packSkillNum
    /// for later callers and may create no new timer, because SkillTimer is already set.
    /// </summary>
    private void OnSkillTickDone()
    {
        SkillTimer.Reset();
        HandleSkillNum(null, true);
    }

    /// <summary>
    /// Rounds the time part and the resource part up separately and adds them. Example: rates of 60
    /// and 100, with 150 seconds and 250 resource, give ceil(2.5) + ceil(2.5) = 3 + 3 = 6 diamonds.
    /// With no resource, the second term is 0.
    /// </summary>
    public int GetConsumeDiamond(int senonds, int resource = 0)
    {
        return Mathf.CeilToInt(senonds / (float)roleCdConsumeDiamond) + Mathf.CeilToInt(resource / (float)roleResourceCostDiamond);
    }

    /// <summary>
    /// Only the shortfall beyond current stock is charged. Example: needing 500 gold with 300 held
    /// and 100 iron with 400 held gives 200 + 0 = 200 resource units, plus the time term.
    /// </summary>
    public int GetConsumeDiamondByResources(int senonds, int gold = 0, int iron = 0, int oil = 0, int stone = 0)
    {
        return GetConsumeDiamond(senonds, (Mathf.Max(gold - (int)playerRoleWealth.roleGold, 0)) +
                                          (Mathf.Max(iron - (int)playerRoleWealth.roleIron, 0)) +
                                          (Mathf.Max(oil - (int)playerRoleWealth.roleOil, 0)) +
                                          (Mathf.Max(stone - (int)playerRoleWealth.roleStone, 0)));
    }

    /// <summary>
    /// Stops at the first unread mail. An empty list returns false. A null list throws, because
    /// foreach needs an instance.
    /// </summary>
    public bool IsHaveUnReadMail(List<Mail_Get_List_Res.Mail> mailList)
    {
        bool isHave = false;
        foreach (var item in mailList)
        {
            if (!item.isRead)
            {
                isHave = true;
                break;
            }
        }
        return isHave;
    }

    public class PlayerRoleBase
    {
        public ObscuredString avatar;
        public ObscuredInt campId, gender;
        public ObscuredString name;
        /// <summary>
        /// 队列条数
        /// </summary>
        public ObscuredInt buildQueueNum;

        /// <summary>
        /// Copies every field from the message without checks. An absent name or avatar replaces
        /// the stored value.
        /// </summary>
        public void Update(Player_Role.Player_Role_Base data)
        {
            avatar = data.avatar;
            campId = data.campId;
            gender = data.gender;
            name = data.name;
            buildQueueNum = data.buildQueueNum;
        }
    }

    public class Player_Role_Degree
    {
        public ObscuredInt generalDegree, generalExp, nextLevelExp;

        /// <summary>
        /// Saves the old level and exp before overwriting, so a level change can be detected. The
        /// guide notification fires on every update while guidance is enabled, whether or not the
        /// level changed.
        /// </summary>
        public void Update(Player_Role.Player_Role_Degree data)
        {
            var oldGenExp = (int)generalExp;
            var oldGenDegree = (int)generalDegree;
            
            generalDegree = data.generalDegree;
            if (GuideManager2.instance.ableGuide)
                GuideObserverManager.Instance.Notify(GuideObserverManager.EType.PlayerLevelChange);
            generalExp = data.generalExp;
            nextLevelExp = data.nextLevelExp;

            // A main window loaded but not yet started (the role answered on the frame that it loads) has
            // not found its resource icons; its Show, replayed from its Start, reads this data.
            var mainUI = GUIManager.Instance.GetWindow<GUIMain>();
            // Stored fields start at 0, so the first fill after login goes to the else branch and
            // does not count as a level-up. Example: 0 to 15 only refreshes the main window. 15 to
            // 16 runs analytics, the SDK notice and the unlock popup.
            if (oldGenDegree > 0 && oldGenDegree != (int)generalDegree)
            {
                // On a level-up, the main window gets the old level and old exp with the flag
                // true. The else branch instead passes the new level and nextLevelExp with the
                // flag false.
                if (mainUI && mainUI.isStart)
                {
                    //等级升级
                    mainUI.SetPlayerGegree(oldGenDegree, oldGenExp, true);
                }
                // Reports the new level with fixed account type, gender and age arguments,
                // followed by the level-related statistics calls.
                TalkingDataUtil.Instance.countPlayerInfo(AccountType.ANONYMOUS, (int)generalDegree, Gender.UNKNOW, 18);
                //玩家主城建筑等级统计（1）
                TalkingDataUtil.Instance.playerLvToMainbuildingLv();
                //玩家所有建筑等级统计（2）
                TalkingDataUtil.Instance.mainbuildingLvToAllBuildingLv();
                //玩家等级和排行榜关系统计（4）
                TalkingDataUtil.Instance.playerLvToRankingLv();
                //玩家等级资源统计（5）
                TalkingDataUtil.Instance.playerLvToRource();
                if (ThirdSDKManager.Instance.currSDKAgent != null)
                {
                    //角色等级变化，通知SDK
                    ThirdSDKManager.Instance.currSDKAgent.AnalystRoleLVUPorVIPUP(false);
                }
#region 游戏特性的解锁的提示
                // IsPopGameItemUnlock is a private member of the outer class. It is reached
                // through the shared instance because this nested type has no outer reference.
                PlayerData.Instance.IsPopGameItemUnlock((int)generalDegree);
#endregion
            }
            else
            {
                if (mainUI && mainUI.isStart)
                    mainUI.SetPlayerGegree(data.generalDegree, data.nextLevelExp, false);
            }
        }
    }

    public class Player_Role_Vip
    {
        public ObscuredInt nextLevelRequireIngot, rechargeIngot, vipDegree;

        /// <summary>
        /// False until the first Update. On that first fill, the VIP/mall refresh and notifications
        /// are suppressed, but the SDK is still told if the level differs from the starting 0.
        /// </summary>
        bool inited;
        public void Update(Player_Role.Player_Role_Vip data)
        {
            var vipLvs = (int)vipDegree;
            vipDegree = data.vipDegree;
            rechargeIngot = data.rechargeIngot;
            nextLevelRequireIngot = data.nextLevelRequireIngot;
            // Example: the first message has VIP 3, so 0 != 3, no notifications are raised and the
            // SDK is told. A later message with VIP 4 raises both notifications, clears
            // VIPpackNotifyed and tells the SDK again.
            if (vipLvs != data.vipDegree)
            {
                if(inited)
                {
                    GameDataManager.Instance.vipData.freshVipandMallInfo(false);
                    GameDataManager.Instance.vipData.VIPpackNotifyed = false;
                    ObserverManager.Instance.Notify(ObserverManager.EType.PlayerVipInfo);
                    ObserverManager.Instance.Notify(ObserverManager.EType.PlayerVipPackage);
                }
                //角色vip等级变化，通知SDK
                if (ThirdSDKManager.Instance.currSDKAgent != null)
                {
                    ThirdSDKManager.Instance.currSDKAgent.AnalystRoleLVUPorVIPUP(true);
                }
            }
            inited = true;
        }
    }

    public class Player_Role_Wealth
    {
        public ObscuredInt cambatValue, roleDiamond, roleGold, roleIron, roleOil, rolePower, roleStone, roleTon;
        public void Update(Player_Role.Player_Role_Wealth data)
        {
            // True only when a previously nonzero roleTon changes. Filling from 0 at login does
            // not signal army supply.
            bool haveTroop = (int)roleTon != 0 && (int)roleTon != data.roleTon;
            // Also true whenever the stored balance is 0. So the first fill, and every update
            // while the balance is 0, re-sends the gift query even if nothing changed.
            bool roleDiamondChange = ((int)roleDiamond == 0 || (data.roleDiamond != (int)roleDiamond));
            cambatValue = data.cambatValue;
            roleDiamond = data.roleDiamond;
            roleGold = data.roleGold;
            roleIron = data.roleIron;
			roleOil = data.roleOil;
            rolePower = data.rolePower;
            roleStone = data.roleStone;
            roleTon = data.roleTon;

            //有的贡品或优惠卷，当钻石发生变化后，需要请求一次
            if (roleDiamondChange)
            {
                // Sent with no callback, so it triggers a server query without handling the reply
                // here.
                NetSender.Instance.Consume_gift_query_req(null);
                //有还利服活动时，玩家钻石发生变化，更新要再看一下
                if(GameDataManager.Instance.activityData.showActivityList.Contains(22))
                    ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus,"btnActivity_slot");
            }

            // Signals army supply after the new values are stored, so observers read the updated
            // roleTon.
            if (haveTroop)
            {
                ObserverManager.Instance.Notify(ObserverManager.EType.BattleArmySupply);
            }
        }
    }

    public class Player_Resource_Limit
    {
        public ObscuredInt goldStorageLimit, ironStorageLimit, oilStorageLimit, stoneStorageLimit, troopsLimit;
        /// <summary>
        /// Plain overwrite of the five limits. The overflow checks and GetResourceLimit compare
        /// stock against these fields.
        /// </summary>
        public void Update(Player_Role.Player_Resource_Limit data)
        {
            goldStorageLimit = data.goldStorageLimit;
            ironStorageLimit = data.ironStorageLimit;
            oilStorageLimit = data.oilStorageLimit;
            stoneStorageLimit = data.stoneStorageLimit;
            troopsLimit = data.troopsLimit;
        }
    }
    /// <summary>
    /// Shares its name with the network type rennotia.Strength_Info_Res. Update names that type in
    /// full, and the Strength field holds this nested copy.
    /// </summary>
    public class Strength_Info_Res
    {
        public ObscuredInt highLimit, value;
        
        public void Update(rennotia.Strength_Info_Res res)
        {
            highLimit = res.highLimit;
            value = res.value;
        }
    }
    /// <summary>
    /// Keeps the current rank in playerRankDegree and the rank from before the last real change in
    /// tempData. Update compares the two to decide on the rank-up window, and
    /// IsRankUpgradedAnimPlayed decides whether the window may open.
    /// </summary>
    public class PlayerRankData
    {
        bool inited;
        /// <summary>
        /// Cached rank config entry, reloaded by DicRank when the rank level moves away from the
        /// cached entry's level.
        /// </summary>
        rennotia.DicRank _DicRank;
        
        public Player_Rank_Degree playerRankDegree = new Player_Rank_Degree();
        /// <summary>
        /// On the first fill tempData equals the incoming data, so login does not count as an
        /// upgrade.
        /// </summary>
        public Player_Rank_Degree tempData = new Player_Rank_Degree();
        public bool IsRankUpgradedAnimPlayed = false;

        public class Player_Rank_Degree
        {
            public ObscuredInt nextLevelExp, rankExp, rankLevel;
        }

        public void Update(rennotia.Player_Role.Player_Rank_Degree data)
        {
            bool showUpgradePanel = false;
            if (inited)
            {
                // An identical message returns before touching tempData. IsRankUpgraded therefore
                // keeps the result of the last real change instead of being cleared by repeats.
                if ((int)playerRankDegree.rankLevel == data.rankLevel && (int)playerRankDegree.rankExp == data.rankExp
                    && (int)playerRankDegree.nextLevelExp == data.nextLevelExp)
                    return;
                tempData.nextLevelExp = playerRankDegree.nextLevelExp;
                tempData.rankExp = playerRankDegree.rankExp;
                tempData.rankLevel = playerRankDegree.rankLevel;
            }
            else
            {
                tempData.nextLevelExp = data.nextLevelExp;
                tempData.rankExp = data.rankExp;
                tempData.rankLevel = data.rankLevel;
                // The observer is registered only on the first fill, so repeated updates don't add
                // duplicate handlers.
                ObserverManager.Instance.Register(ObserverManager.EType.PlayerRankUpgrade, OnPlayerRankUpgrade);
            }

            playerRankDegree.nextLevelExp = data.nextLevelExp;
            playerRankDegree.rankExp = data.rankExp;
            playerRankDegree.rankLevel = data.rankLevel;

            // Example: stored level 4 and incoming 5 saves 4 in tempData, marks the animation
            // unplayed and notifies. An exp-only change at level 5 saves 5 and does not notify.
            if (data.rankLevel > (int)tempData.rankLevel)
            {
                showUpgradePanel = true;
                IsRankUpgradedAnimPlayed = false;
            }
            
            if (showUpgradePanel)
            {
                // Passes false as "not a manual call". OnPlayerRankUpgrade therefore opens the
                // window only outside battle; in battle a later manual call with true is needed.
                ObserverManager.Instance.Notify(ObserverManager.EType.PlayerRankUpgrade, new object[]{ false });
                //军衔等级是影响战略的map配置的，所以这里要刷新战略系统数据
                StrategicData.Instance.UpdateDataFromServer();
            }
            inited = true;
        }
        /// <summary>
        /// 是否军衔发生变化
        /// </summary>
        public bool IsRankUpgraded
        {
            get
            {
                if (playerRankDegree == null || tempData == null) return false;
                // Stays true after a rank-up until another changed message copies the current rank
                // into tempData.
                if ((int)playerRankDegree.rankLevel > (int)tempData.rankLevel)
                    return true;
                return false;
            }
        }

        public rennotia.DicRank DicRank
        {
            get
            {
                //每一个级别只有一条数据
                if (_DicRank == null || (int)playerRankDegree.rankLevel != _DicRank.rankLevel)
                    _DicRank = LocalConfigManager.Instance.GetDicRank((int)PlayerData.Instance.playerRoleBase.campId, (int)playerRankDegree.rankLevel);

                return _DicRank;
            }
        }
        /// <summary>
        /// Does nothing once IsRankUpgradedAnimPlayed is true. Outside battle it always opens the
        /// window. In battle it opens only when o[0] is true; o[0] must be a bool or the cast
        /// throws.
        /// </summary>
        private void OnPlayerRankUpgrade(params object[] o)
        {
            if (IsRankUpgradedAnimPlayed == false)
            {
                if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Battle)
                {
                    bool isManualCallShow = (bool)o[0];
                    if (isManualCallShow)
                    {
                        GUIManager.Instance.ShowWindowAsync<GUIRankUpgrade>(null);
                    }
                }
                else
                {
                    GUIManager.Instance.ShowWindowAsync<GUIRankUpgrade>(null);
                }
            }
        }
    }
    public class PlayerChallengeUnlockData
    {
        bool inited;
        /// <summary>
        /// Holds one entry per battle type, indexed by the enum's numeric value. The eight default
        /// entries are replaced on the first Update by an array sized to the enum's value count.
        /// </summary>
        unlock[] unlockStatus = new unlock[8];
        private struct unlock
        {
            public int unlockLevel;
            public ELockStatus status;
        }
        /// <summary>
        /// 玩家解锁数据初始化
        /// <remarks>1.通过内玩家军衔解锁进入游戏依次解锁
        /// 2.升级之后再做解锁判断</remarks>
        /// </summary>
        public void Update(rennotia.Player_Role.Player_Role_Degree RoleDegree)
        {
            // Enum values are used directly as indices, so GUIChallenge.EBattleType must be
            // numbered from 0 without gaps. Otherwise the first pass writes out of range.
            Array vals = Enum.GetValues(typeof(GUIChallenge.EBattleType));

            if (!inited)
            {
                unlockStatus = new unlock[vals.Length];
                foreach (GUIChallenge.EBattleType val in vals)
                {
                    int index = (int)val;
                    var battleInfo = LocalConfigManager.Instance.GetDicBattleType(index);
                    // A battle type with no config entry gets unlock level 0 and counts as
                    // unlocked from the start.
                    if (battleInfo != null)
                    {
                        unlockStatus[index].unlockLevel = battleInfo.unlockLevel;
                        // The first pass sets only Locked or Unlocked, never NewUnlock. Features
                        // already open at login are not shown as new.
                        unlockStatus[index].status =
                            (RoleDegree.generalDegree >= battleInfo.unlockLevel ?
                            ELockStatus.Unlocked : ELockStatus.Locked);
                    }
                    else
                    {
                        unlockStatus[index].unlockLevel = 0;
                        unlockStatus[index].status = ELockStatus.Unlocked;
                    }
                }
            }
            else
            {
                foreach (GUIChallenge.EBattleType val in vals)
                {
                    int index = (int)val;
                    // Later passes move only Locked entries that the level now reaches to
                    // NewUnlock, and never move anything back to Locked. Example: unlock level 10
                    // stays Locked at 9 and becomes NewUnlock at 10. SetUnlockStatus can then mark
                    // it Unlocked.
                    if (RoleDegree.generalDegree >= unlockStatus[index].unlockLevel && 
                        unlockStatus[index].status == ELockStatus.Locked)
                    {
                        unlockStatus[index].status = ELockStatus.NewUnlock;
                    }
                }
            }
            inited = true;
        }

        public enum ELockStatus
        {
            Locked = 0,
            NewUnlock = 1,
            Unlocked = 2,
        }

        /// <summary>
        /// Before the first Update this reads the default array, so every type reports 0, and a
        /// type whose value is 8 or more throws.
        /// </summary>
        public int GetUnlockLevel(GUIChallenge.EBattleType challengeType)
        {
            return unlockStatus[(int)challengeType].unlockLevel;
        }
        private bool IsUnlocked(GUIChallenge.EBattleType challengeType, int newLevel)
        {
            return newLevel >= unlockStatus[(int)challengeType].unlockLevel;
        }
        public bool IsNewUnlock(GUIChallenge.EBattleType challengeType)
        {
            return unlockStatus[(int)challengeType].status == ELockStatus.NewUnlock;
        }
        public void SetUnlockStatus(GUIChallenge.EBattleType challengeType, ELockStatus status)
        {
            unlockStatus[(int)challengeType].status = status;
        }
    }
    // 判断资源是否不足

    //是否不足
    public bool IsDiamondEnough(int cost)
    {
        // True when the balance covers the cost exactly or more. A cost of 0 or less is always
        // affordable.
        return (int)playerRoleWealth.roleDiamond >= cost;
    }

    /// <summary>
    /// Maps a camp to a prefix string. Any camp without its own case, including None, Japan and
    /// Neutral, gets the allied prefix "B_A_".
    /// </summary>
    public static string GetCampPrefStr(ECampType camp)
    {
        string prefix = "B_A_";
        switch (camp)
        {
            case ECampType.GermanArmies:
                prefix = "B_D_";
                break;
            case ECampType.AlliedArmies:
                prefix = "B_A_";
                break;
            case ECampType.SovietArmies:
                prefix = "B_C_";
                break;
        }
        return prefix;
    }

    //检测钻石是否充足
    public bool IsShowBuyDiamond(int CostDiamond, bool isShowIfNeed = false) 
    {
        // Returns true when diamonds are short and the buy dialog was opened, and false when the
        // balance covers the cost. Example: cost 100 with 80 held returns true. isShowIfNeed adds
        // a short tip in front of the dialog.
        if (CostDiamond > (int)playerRoleWealth.roleDiamond)
        {
            if (isShowIfNeed)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000421, "钻石不足!"), UIUtil.Color32Define.Green);
            }
            GUIDialog.Info info = new GUIDialog.Info();
            info.title = LocalConfigManager.Instance.GetScriptWordByID(80000037, "购买钻石");
            info.content = LocalConfigManager.Instance.GetScriptWordByID(80000238, "钻石不足，是否前往购买钻石");
            // OK opens the mall asynchronously, then shows it and switches to the diamond tab once
            // the window is ready.
            info.okCallBack = () =>
            {
                GUIManager.Instance.ShowWindowAsync<GUIMall>(null, delegate(GUIMall mall)
                {
                    mall.Show(null);
                    mall.OpenTabPage(GUIMall.TabPageId.Diamond);
                });
            };
            info.type = GUIDialog.EType.OKAndCancel;
            GUIManager.Instance.ShowWindowAsync<GUIDialog>(info, null);
            return true;
        }
        return false;
    }

    //检测金币是否充足
    public bool IsShowBuyGold(int CostGold)
    {
        // Same pattern as IsShowBuyDiamond, but for gold: it opens the resource tab, shows no tip
        // and uses guide texts for the title and content.
        if (CostGold > (int)playerRoleWealth.roleGold)
        {
            GUIDialog.Info info = new GUIDialog.Info();
            //金币不足         // 可贸易资源不足，是否前往贸易站?
            info.title = LocalConfigManager.Instance.GetGuideWordById(40000001);
            info.content = LocalConfigManager.Instance.GetGuideWordById(40000002);
            info.okCallBack = () => 
            {
                GUIManager.Instance.ShowWindowAsync<GUIMall>(null, delegate(GUIMall mall)
                {
                    mall.Show(null);
                    mall.OpenTabPage(GUIMall.TabPageId.Resource);
                });
            };
            info.type = GUIDialog.EType.OKAndCancel;
            GUIManager.Instance.ShowWindowAsync<GUIDialog>(info, null);
            return true;
        }
        return false;
    }

    //弹出钻石购买界面
    public void ShowBuyDiamondPanel() 
    {
        // Opens the same diamond dialog as IsShowBuyDiamond without checking the balance.
        GUIDialog.Info info = new GUIDialog.Info();
        info.title = LocalConfigManager.Instance.GetScriptWordByID(80000037, "购买钻石"); //购买钻石
        info.content = LocalConfigManager.Instance.GetScriptWordByID(80000238, "钻石不足，是否前往购买钻石"); //钻石不足,是否前往购买钻石
        info.okCallBack = () => 
        {
            GUIManager.Instance.ShowWindowAsync<GUIMall>(null, delegate(GUIMall mall)
            {
                mall.Show(null);
                mall.OpenTabPage(GUIMall.TabPageId.Diamond);
            });
        };
        info.type = GUIDialog.EType.OKAndCancel;
        GUIManager.Instance.ShowWindowAsync<GUIDialog>(info, null);
    }

    /// <summary>
    /// 升满了资源是否溢出上限，如果还要继续升则提示
    /// </summary>
    /// <param name="goldExtra">升级后增加的额外资源</param>
    /// <param name="IronExtra"></param>
    /// <param name="OilExtra"></param>
    /// <param name="StoneExtra"></param>
    /// <returns>True为存在资源溢出的情况，False正常</returns>
    public bool IsShowResourceRunOutStorage(int goldExtra, int IronExtra, int OilExtra, int StoneExtra, EventDelegate.Callback callbak)
    {
        // Checks gold, iron, oil and stone in that order and stops at the first one whose stock
        // plus extra exceeds its limit. If one does, a confirm window opens, callbak runs only if
        // the player chooses to continue, and the method returns true. Example: 900 gold + 200
        // extra against a limit of 1000 returns true. When nothing overflows, it returns false and
        // callbak is not called, so the caller must carry on itself.
        bool isOutMax = false;
        string strOut = string.Empty;
        if (goldExtra + (int)playerRoleWealth.roleGold > (int)roleResourceLimit.goldStorageLimit)
        {
            isOutMax = true;
        }
        else if (IronExtra + (int)playerRoleWealth.roleIron > (int)roleResourceLimit.ironStorageLimit)
        {
            isOutMax = true;
        }
        else if (OilExtra + (int)playerRoleWealth.roleOil > (int)roleResourceLimit.oilStorageLimit)
        {
            isOutMax = true;
        }
        else if (StoneExtra + (int)playerRoleWealth.roleStone > (int)roleResourceLimit.stoneStorageLimit)
        {
            isOutMax = true;
        }
        if (isOutMax)
        {
            GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), strOut +
                LocalConfigManager.Instance.GetScriptWordByID(80000240, "资源已经超出上限，是否继续领取？升级指挥部和库存科技可以提升各资源上限"), delegate()
                {
                    if (callbak != null)
                    {
                        callbak();
                    }
                }, null, 0, LocalConfigManager.Instance.GetScriptWordByID(80000198, "继续"), GUIConfirm.moneyType.None);
            return true;
        }
        return false;
    }



    /// <summary>
    /// The limit for Troop is roleTon, compared against the battle-unit power that GetResourceNum
    /// returns. Diamond and any unlisted id return 0.
    /// </summary>
    public int GetResourceLimit(UIUtil.ResourceId resID)
    {
        int number = 0;
        switch (resID)
        {
            case UIUtil.ResourceId.Gold:    
                number = (int)roleResourceLimit.goldStorageLimit;
                break;
            case UIUtil.ResourceId.Iron:
                number = (int)roleResourceLimit.ironStorageLimit;
                break;
            case UIUtil.ResourceId.Oil:
                number = (int)roleResourceLimit.oilStorageLimit;
                break;
            case UIUtil.ResourceId.Stone:
                number = (int)roleResourceLimit.stoneStorageLimit;
                break;
            case UIUtil.ResourceId.Troop:
                number =(int) playerRoleWealth.roleTon;
                break;
            default: break;
        }
        return number;
    }

    /// <summary>
    /// Troop comes from ArmyData rather than the stored wealth. Unlisted ids return 0.
    /// </summary>
    public int GetResourceNum(UIUtil.ResourceId resID)
    {
        int number = 0;
        switch (resID)
        {
            case UIUtil.ResourceId.Gold: number = (int)playerRoleWealth.roleGold; break;
            case UIUtil.ResourceId.Iron: number = (int)playerRoleWealth.roleIron; break;
            case UIUtil.ResourceId.Oil: number = (int)playerRoleWealth.roleOil; break;
            case UIUtil.ResourceId.Stone: number = (int)playerRoleWealth.roleStone; break;
            case UIUtil.ResourceId.Troop: number = ArmyData.Instance.GetPlayerBattleUnitPower(); break;
            case UIUtil.ResourceId.Diamond: number = (int)playerRoleWealth.roleDiamond; break;
            default: break;
        }
        return number;
    }

    public int GetResourceLimit(BuildingData.EBuildingFunctionType FunctionType)
    {
        int number = 0;
        switch (FunctionType)
        {
            case BuildingData.EBuildingFunctionType.GoldFactory:
                number = (int)roleResourceLimit.goldStorageLimit;
                break;
            case BuildingData.EBuildingFunctionType.IronFactory:
                number = (int)roleResourceLimit.ironStorageLimit;
                break;
            case BuildingData.EBuildingFunctionType.OilFactory:
                number = (int)roleResourceLimit.oilStorageLimit;
                break;
            case BuildingData.EBuildingFunctionType.StoneFactory:
                number = (int)roleResourceLimit.stoneStorageLimit;
                break;
            case BuildingData.EBuildingFunctionType.SoldierCamp:
                number = (int)playerRoleWealth.roleTon;
                break;
            case BuildingData.EBuildingFunctionType.Headquarters:
                number =(int)playerRoleWealth.roleDiamond * 10;
                break;
            case BuildingData.EBuildingFunctionType.MedalGrant:
                number = (int)playerRoleDegree.nextLevelExp;
                break;
            case BuildingData.EBuildingFunctionType.TacticsCenter:
                number = (int)playerRankData.playerRankDegree.nextLevelExp;
                break;
            default: break;
        }
        return number;   
    }
    
    /// <summary>
    /// Paired with the overload above: Headquarters reports diamonds, MedalGrant reports general
    /// exp and TacticsCenter reports rank exp, so callers get value and cap for the same building.
    /// </summary>
    public int GetResourceNum(BuildingData.EBuildingFunctionType FunctionType)
    {
        int number = 0;
        switch (FunctionType)
        {
            case BuildingData.EBuildingFunctionType.GoldFactory: number =  (int)playerRoleWealth.roleGold; break;
            case BuildingData.EBuildingFunctionType.IronFactory: number =  (int)playerRoleWealth.roleIron; break;
            case BuildingData.EBuildingFunctionType.OilFactory: number =  (int)playerRoleWealth.roleOil; break;
            case BuildingData.EBuildingFunctionType.StoneFactory: number =  (int)playerRoleWealth.roleStone; break;
            case BuildingData.EBuildingFunctionType.SoldierCamp: number = ArmyData.Instance.GetPlayerBattleUnitPower(); break;
            case BuildingData.EBuildingFunctionType.Headquarters: number =  (int)playerRoleWealth.roleDiamond; break;
            case BuildingData.EBuildingFunctionType.MedalGrant: number =  (int)playerRoleDegree.generalExp; break;
            case BuildingData.EBuildingFunctionType.TacticsCenter: number =  (int)playerRankData.playerRankDegree.rankExp; break;
            default: break;
        }
        return number;
    }

    /// <summary>
    /// 判断是否会超上限，
    /// </summary>
    /// <remarks>这里是服务器的校验</remarks>
    /// <param name="ExtNum"></param>
    /// <returns></returns>
    public bool IsRunoutOffStorage(EResourceType ResourceId, int ExtNum = 1)
    {
        switch (ResourceId)
        {
            case EResourceType.Gold:
                return ExtNum + (int)playerRoleWealth.roleGold > (int)roleResourceLimit.goldStorageLimit;
            case EResourceType.Iron:
                return ExtNum + (int)playerRoleWealth.roleIron > (int)roleResourceLimit.ironStorageLimit;
            case EResourceType.Oil:
                return ExtNum + (int)playerRoleWealth.roleOil > (int)roleResourceLimit.oilStorageLimit;
            case EResourceType.Stone:
                return ExtNum + (int)playerRoleWealth.roleStone > (int)roleResourceLimit.stoneStorageLimit;
            default: break;
        }
        return false;
    }

    public bool IsRunoutOffStorage(BuildingData.EBuildingFunctionType FunctionType, int ExtNum = 1)
    {
        // Same check keyed by building type. Building types that hold no storable resource return
        // false.
        switch (FunctionType)
        {
            case BuildingData.EBuildingFunctionType.GoldFactory:
                return ExtNum + (int)playerRoleWealth.roleGold > (int)roleResourceLimit.goldStorageLimit;
            case BuildingData.EBuildingFunctionType.IronFactory:
                return ExtNum + (int)playerRoleWealth.roleIron > (int)roleResourceLimit.ironStorageLimit;
            case BuildingData.EBuildingFunctionType.OilFactory:
                return ExtNum + (int)playerRoleWealth.roleOil > (int)roleResourceLimit.oilStorageLimit;
            case BuildingData.EBuildingFunctionType.StoneFactory:
                return ExtNum + (int)playerRoleWealth.roleStone > (int)roleResourceLimit.stoneStorageLimit;
            default: break;
        }
        return false;
    }

    /// <summary>
    /// 是否显示购买资源列表
    /// </summary>
    /// <returns></returns>
    public bool IsShowBuyResourceUseDiamond(float timeInseconds, int goldCost, int IronCost, int OilCost, int StoneCost, GUIUseDiamond.DiamondCallBack callbak)
    {   
        // Each cost becomes the shortfall against current stock; a negative result means the stock
        // already covers it. Only positive shortfalls are summed. Example: a gold cost of 500 with
        // 300 held gives absentGold 200. If every resource is covered, it returns false and opens
        // nothing.
        goldCost -= (int)playerRoleWealth.roleGold;
        IronCost -= (int)playerRoleWealth.roleIron;
        OilCost -= (int)playerRoleWealth.roleOil;
        StoneCost -= (int)playerRoleWealth.roleStone;
        int confirmDiamond = 0;
        if (goldCost > 0)   confirmDiamond += goldCost;
        if (IronCost > 0)   confirmDiamond += IronCost;
        if (OilCost > 0)    confirmDiamond += OilCost;
        if (StoneCost > 0)  confirmDiamond += StoneCost;
        if (confirmDiamond > 0)
        {
            GUIUseDiamond.ResourceInfo si = new GUIUseDiamond.ResourceInfo();
            si.absentGold = goldCost > 0 ? goldCost : 0;
            si.absentIron = IronCost > 0 ? IronCost : 0;
            si.absentStone = StoneCost > 0 ? StoneCost : 0;
            si.absentOil = OilCost > 0 ? OilCost : 0;
            int diamondCost = GameDataManager.Instance.playerData.GetConsumeDiamond((int)timeInseconds, confirmDiamond);
            si.callback = callbak;
            // The window receives the missing amounts and the callback. The method returns true to
            // tell the caller that the purchase flow has started.
            GUIManager.Instance.ShowWindowAsync<GUIUseDiamond>(si);
            return true;
        }
        return false;
    }
    
    public bool IsResourceEnough(int goldCost, int IronCost, int OilCost, int StoneCost) 
    {
        // All four resources must each cover their own cost. A surplus in one does not make up for
        // a shortfall in another.
        return  (int)playerRoleWealth.roleGold >= goldCost && 
                (int)playerRoleWealth.roleIron >= IronCost &&
                (int)playerRoleWealth.roleOil >= OilCost &&
                (int)playerRoleWealth.roleStone >= StoneCost;
    }

    public enum ECampType
    {
        None = 0,//未选择阵营
        AlliedArmies = 1,//盟军
        GermanArmies = 2,//德军
        SovietArmies = 3,//苏军
        Japan = 4,
        Neutral = 5//中立，各阵营通用
    }

    /// <summary>
    /// Stone is 2 and Iron is 4, unlike the gold/iron/oil/stone order used elsewhere in this class.
    /// Integers cast to this enum must follow these numbers.
    /// </summary>
    public enum EResourceType
    {
        Gold = 1,
        Stone = 2,
        Oil = 3,
        Iron = 4,
        None = 5,
    }

    /// <summary>
    /// Each IsUnlocked method compares the current general level with the configured unlock level
    /// and ignores the status array, so it is already true before any NewUnlock marking is handled.
    /// </summary>
    public bool IsUnlockedMine(out int needLevel)
    {
        needLevel = PlayerUnlockData.GetUnlockLevel(GUIChallenge.EBattleType.Mine);
        return ((int)playerRoleDegree.generalDegree >= needLevel);
    }
    public bool IsUnlockedPVPRuntime(out int needLevel)
    {
        needLevel = PlayerUnlockData.GetUnlockLevel(GUIChallenge.EBattleType.PVPRuntime);
        return ((int)playerRoleDegree.generalDegree >= needLevel);
    }
    public bool IsUnlockedBossWar(out int needLevel)
    {
        needLevel = PlayerUnlockData.GetUnlockLevel(GUIChallenge.EBattleType.BossWar);
        return ((int)playerRoleDegree.generalDegree >= needLevel);
    }
    public bool IsUnlockedBloodefend(out int needLevel)
    {
        needLevel = PlayerUnlockData.GetUnlockLevel(GUIChallenge.EBattleType.Blood);
        return ((int)playerRoleDegree.generalDegree >= needLevel);
    }
    public bool IsUnlockedFuckJapan(out int needLevel)
    {
        needLevel = PlayerUnlockData.GetUnlockLevel(GUIChallenge.EBattleType.Japanese);
        return ((int)playerRoleDegree.generalDegree >= needLevel);
    }
    public bool IsUnlockedPVPSemi(out int needLevel)
    {
        needLevel = PlayerUnlockData.GetUnlockLevel(GUIChallenge.EBattleType.PVPSemi);
        return ((int)playerRoleDegree.generalDegree >= needLevel);
    }
    public bool IsUnlockedArena(out int needLevel)
    {
        needLevel = PlayerUnlockData.GetUnlockLevel(GUIChallenge.EBattleType.Arena);
        return ((int)playerRoleDegree.generalDegree >= needLevel);
    }
    /// <summary>
    /// Returns true when the feature is still locked, after showing a tip with the required level
    /// and the feature name. Types 1 to 7 map to mine, PVP runtime, PVP semi, blood, Japanese,
    /// arena and boss war. Any other type keeps needLevel 6 and an empty name, shows the tip and
    /// returns true. Example: type 4 at level 12 with unlock level 15 shows level 15 and returns
    /// true.
    /// </summary>
    public bool IsAlertButtonLocked(int lockedType)
    {
        bool isUnlocked = false;
        int needLevel = 6;
        string tipName = string.Empty;
        switch (lockedType)
        {
            case 1: isUnlocked = PlayerData.Instance.IsUnlockedMine(out needLevel);
                tipName = LocalConfigManager.Instance.GetScriptWordByID(80000581, "资源争夺");//资源争夺
                break;
            case 2: isUnlocked = PlayerData.Instance.IsUnlockedPVPRuntime(out needLevel);
                tipName = LocalConfigManager.Instance.GetScriptWordByID(80000184, "战争之王");//战争之王
                break;
            case 3: isUnlocked = PlayerData.Instance.IsUnlockedPVPSemi(out needLevel);
                tipName = LocalConfigManager.Instance.GetScriptWordByID(80000582, "王牌指挥");//王牌指挥
                break;
            case 4: isUnlocked = PlayerData.Instance.IsUnlockedBloodefend(out needLevel);
                tipName = LocalConfigManager.Instance.GetScriptWordByID(80000583, "血战到底");//血战到底
                break;
            case 5: isUnlocked = PlayerData.Instance.IsUnlockedFuckJapan(out needLevel);
                tipName = LocalConfigManager.Instance.GetScriptWordByID(80001186, "远东战场");//远东战场
                break;
            case 6: isUnlocked = PlayerData.Instance.IsUnlockedArena(out needLevel);
                tipName = LocalConfigManager.Instance.GetScriptWordByID(80000585, "竞技场");//竞技场
                break;
            case 7: isUnlocked = PlayerData.Instance.IsUnlockedBossWar(out needLevel);
                tipName = LocalConfigManager.Instance.GetScriptWordByID(80001187, "世界BOSS");//世界BOSS
                break;
            default:
                break;
        }
        if (!isUnlocked)
        {
            GUITips.ShowError(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001188, "{0}级可解锁{1}"), needLevel, tipName));//{0}级可解锁{1}
        }
        return !isUnlocked;        
    }

    public string GetCampIcon(int campID)
    {
        // Appends the id to a fixed prefix without padding: campID 2 gives "zhenying02", while 10
        // gives "zhenying010".
        return "zhenying0" + campID;
    }

    /// <summary>
    /// Looks at blood, Japanese, PVP semi and mine in that order and examines only the first
    /// feature the new level has reached. The popup is filled only when that feature's unlock level
    /// equals newDegree, which means it was unlocked by this level-up.
    /// </summary>
    void IsPopGameItemUnlock(int newDegree)
    {
        PopUpTipManager.PopItem pi;
        pi = new PopUpTipManager.PopItem();
        int uLevel;
        if (IsUnlockedBloodefend(out uLevel))
        {
            if (uLevel == newDegree)
            {
                pi.UnlockIcon = "Icon_xuezhandaodi";
                pi.UnlockName = LocalConfigManager.Instance.GetScriptWordByID(80000242, "解锁血战到底"); //解锁血战到底
            }
        }
        else if (IsUnlockedFuckJapan(out uLevel))
        {
            if (uLevel == newDegree)
            {
                pi.UnlockIcon = "Icon_tongjirikou";
                pi.UnlockName = LocalConfigManager.Instance.GetScriptWordByID(80000243, "解锁远东战场"); // "解锁远东战场";
            }
        }
        else if (IsUnlockedPVPSemi(out uLevel))
        {
            if (uLevel == newDegree)
            {
                pi.UnlockIcon = "Icon_wangpaizhihui";
                pi.UnlockName = LocalConfigManager.Instance.GetScriptWordByID(80000244, "解锁王牌指挥"); //解锁王牌指挥
            }
        }
        else if (IsUnlockedMine(out uLevel))
        {
            if (uLevel == newDegree)
            {
                pi.UnlockIcon = "Icon_ziyuanzhengduo";
                pi.UnlockName = LocalConfigManager.Instance.GetScriptWordByID(80000246, "解锁资源争夺"); // "解锁资源争夺";
            }
        }
        
        // An empty icon means no branch matched, so nothing is queued.
        if (!string.IsNullOrEmpty(pi.UnlockIcon))
        {
            pi.lifeTime = 5f;
            pi.Atlas = "HomeCityAtlas";
            // In the home base the tip goes through QuenePopTip, and in any other game state
            // through QuenePopTipItem.
            if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base)
            {
                PopUpTipManager.Instance.QuenePopTip(pi);
            }
            else
            {
                PopUpTipManager.Instance.QuenePopTipItem(pi);
            }
        }
    }
}
