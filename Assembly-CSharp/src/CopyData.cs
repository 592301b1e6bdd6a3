/*
 * Keeps the client-side campaign state for one copy type: the server's battle list, a per-battle
 * cache of copy lists, the selected battle and copy, and how a battle was entered.
 * UpdateDataFromServer fetches the battle list and picks selectBattleData, then fills
 * dicCachedCopyList and notifies RefreshCopyData. Queries such as MaxCanAttackCopyID and
 * selectCopyData give -1 or null until that cache holds the relevant battle. The static
 * selectCopyType, written by SetEnterCopyBattle, decides which of GameDataManager's two instances
 * Instance returns. SetEnterCopyBattle stores a return callback that SetExitCopyBattle runs before
 * resetting the entry state, and box-reward IDs are kept per role in PlayerPrefs as JSON.
 */
using System;
using System.Collections.Generic;
using MiniJSON;
using rennotia;

public class CopyData : GameData
{
    #region enum

    public enum ECopyType
    {
        normalCopy = 1,
        eliteCopy = 2
    }

    public enum EDropType
    {
        diamond = 0,
        gold = 1,
        stone = 2,
        iron = 3,
        oil = 4,
        honor = 5,
        feat = 6,
        tokenCoin = 7,
        Sand = 8,
        Gnpower = 9,
        Item = 10, tokenArena = 11
    }

    public enum EEnterCopyBattleType
    {
        Invalid = -1,
        FromPrompt = 0,
        FromPVE,
        FromTask,
        FromActivity,
        FromCarnival,
        FromRaiseClass,
    }

    #endregion

    #region public var

    public int MaxStarLevel = 3;
    public int LastWinBattleId = -1;
    /// <summary>
    /// Maps a battleID to the copy list last fetched for it; UpdateDataFromServer writes the
    /// entries and the copy queries below read them, so a battle missing here makes them return -1,
    /// null or false.
    /// </summary>
    public Dictionary<int, Copy_List_Res> dicCachedCopyList = new Dictionary<int, Copy_List_Res>();

    //引导相关
    public int _CopyNumInFirstBattle = 1; //战役里面，第1场成功通过的次数

    /// <summary>
    /// Static, so the normal and elite instances share it; it decides which one Instance returns
    /// and is overwritten on every SetEnterCopyBattle.
    /// </summary>
    public static CopyData.ECopyType selectCopyType = ECopyType.normalCopy;
    public Battle_Res selectBattleData;
    public Battle_List_Res battleListData;
    public bool ShowWinAnimation;


    //才用新协议通过关卡奖励获取副本选中数据
    public Copy_List_Res selectCopyListData
    {
        get
        {
            if (selectBattleData != null)
            {
                // Yields null if the selected battle's copy list has not been fetched into the
                // cache yet.
                Copy_List_Res cachedCopyList;
                dicCachedCopyList.TryGetValue(selectBattleData.battleID, out cachedCopyList);
                return cachedCopyList;
            }
            return null;
        }
    }
    /// <summary>
    /// Resolves the selected battle's copy whose ID equals actuallyAttackCopyID; the search loop
    /// only runs once the selected battle's copy list is cached.
    /// </summary>
    public Copy_Res selectCopyData
    {
        get
        {
            if (selectCopyListData != null)
            {
                foreach (var copy in selectCopyListData.copyRes)
                {
                    if (copy.copyID == actuallyAttackCopyID)
                    {
                        return copy;
                    }
                }
            }
            // Falling through here pins customAttackCopyID to the furthest attackable copy, so
            // this getter changes state; if no copy list is selected, null is returned.
            customAttackCopyID = MaxCanAttackCopyID;
            var fallbackCopyList = selectCopyListData;
            if (fallbackCopyList == null)
            {
                return null;
            }
            return fallbackCopyList.copyRes.Find(f => f.copyID == customAttackCopyID);
        }
    }


    public DicCopy selectDicCopy;

    //本地缓存的是否曾经领取过的的标志
    public bool _IsFirstStarBoxReceived;
    public bool _IsFistStarBoxCanBeButNotReceived;

    /// <summary>
    /// A positive value pins the copy to attack, and a value below 1 means follow
    /// MaxCanAttackCopyID; isAttackMaxCopy, selectCopyData, SetEnterCopyBattle and
    /// SetExitCopyBattle overwrite or reset it.
    /// </summary>
    public int customAttackCopyID;
    /// <summary>
    /// True when no copy is pinned or the pinned copy is at or beyond the furthest attackable copy;
    /// in that second case the pin is cleared to -1 as a side effect. Example: with
    /// MaxCanAttackCopyID 1005, pin 1003 gives false, and pin 1005 becomes -1 and gives true. With
    /// no battle list the max is -1, so any pin is cleared.
    /// </summary>
    public bool isAttackMaxCopy
    {
        get
        {
            if (customAttackCopyID < 1)
            {
                return true;
            }
            if (customAttackCopyID < MaxCanAttackCopyID)
            {
                return false;
            }
            customAttackCopyID = -1;
            return true;
        }
    }

    /// <summary>
    /// A positive pin wins; with no pin, both remaining branches resolve to MaxCanAttackCopyID. It
    /// reads selectBattleData and battleListData without null checks, so it relies on both being
    /// set when selectCopyData calls it.
    /// </summary>
    private int actuallyAttackCopyID
    {
        get
        {
            if (customAttackCopyID > 0)
            {
                return customAttackCopyID;
            }

            if (selectBattleData.battleID == battleListData.currentBattle)
            {
                return MaxCanAttackCopyID;
            }

            if (isAttackMaxCopy)
            {
                return MaxCanAttackCopyID;
            }
            return -1;
        }
    }

    /// <summary>
    /// Chooses between GameDataManager's normal and elite objects by the shared static
    /// selectCopyType, not by the caller's own type.
    /// </summary>
    public static CopyData Instance
    {
        get
        {
            if (selectCopyType == ECopyType.eliteCopy)
            {
                return GameDataManager.Instance.copyDataElite;
            }
            return GameDataManager.Instance.copyData;
        }
    }

    #endregion

    #region private var

    /// <summary>
    /// The constructor fixes this value, and the elite subclass sets eliteCopy; it chooses which
    /// battle list the server is asked for and which branch IsEliteCopyOpen and IsEliteCopyJustOpen
    /// take.
    /// </summary>
    protected ECopyType internalCopyType = ECopyType.normalCopy;

    /// <summary>
    /// SetEnterCopyBattle sets this according to the entry type, and SetExitCopyBattle runs it to
    /// leave the copy screen.
    /// </summary>
    Action copyBattleCallback;
    /// <summary>
    /// Only a refresh on the normal instance writes this flag; the elite instance reads the normal
    /// instance's value instead.
    /// </summary>
    bool _isEliteCopyOpen;

    #endregion

    #region const

    #endregion

    #region init

    public CopyData() : base()
    {
        internalCopyType = ECopyType.normalCopy;
    }

    #endregion

    #region method



    //进入战斗完成后，使用新的更新
    public void UpdateLaunchingData(NetManager.RevCallBackWithPacket callback1)
    {
        // Refreshes everything first, then recounts progress in the first battle of the list
        // (battleRes[0], not the selected battle), using its cached copy list or fetching it on a
        // miss; callback1 is finally invoked with null.
        UpdateDataFromServer(delegate
        {

            Action<Copy_List_Res> callback = delegate(Copy_List_Res copyList)
            {

                // Starts at 1 and adds one per passed copy, so two passed copies give 3.
                _CopyNumInFirstBattle = 1;
                foreach (Copy_Res copyData in copyList.copyRes)
                {
                    if (copyData.isPassed)
                    {
                        _CopyNumInFirstBattle++;
                    }
                }

                // Sums each copy's best star count and compares it with the first box's needStar,
                // which requires boxInfo to hold at least one entry. Example: 3+2+1 = 6 stars
                // against needStar 6 counts as reached, and isReward then decides which flag is
                // set; below the threshold both flags keep their previous values.
                int currentStarCount = 0;
                foreach (Copy_Res res in copyList.copyRes)
                {
                    currentStarCount += res.maxStar;
                }
                if (copyList.boxInfo[0].needStar <= currentStarCount)
                {
                    if (copyList.boxInfo[0].isReward)
                    {
                        _IsFirstStarBoxReceived = true;
                        _IsFistStarBoxCanBeButNotReceived = false;
                    }
                    else
                    {
                        _IsFistStarBoxCanBeButNotReceived = true;
                    }
                }

                callback1(null);
            };
            if (dicCachedCopyList.ContainsKey(battleListData.battleRes[0].battleID))
            {
                callback(dicCachedCopyList[battleListData.battleRes[0].battleID]);
            }
            else
            {
                NetSender.Instance.Copy_List_Req(battleListData.battleRes[0].battleID, delegate(Packet p2)
                {
                    Copy_List_Res copyList = p2.data as Copy_List_Res;
                    callback(copyList);
                });
            }
        });
    }

    #region 七星宝箱相关

    private void UpdateDataFromServer(int battleID, Action callback)
    {
        NetSender.Instance.Battle_List_Req(internalCopyType, delegate(Packet p)
        {

            Battle_List_Res newBattleList = p.data as Battle_List_Res;

            //战役列表加载异常了
            if (newBattleList.currentBattle < 1)
            {
                // A currentBattle below 1 is replaced by the configured first battle for the
                // player's camp.
                DicBattle battle = LocalConfigManager.Instance.GetFirstDicBattle(internalCopyType, (int)PlayerData.Instance.playerRoleBase.campId);
                newBattleList.currentBattle = battle.battleID;
            }
            if (internalCopyType == ECopyType.normalCopy)
            {
                // The elite flag depends on the last two digits of currentBattle: 1002 % 100 = 2
                // keeps it closed, and 1003 gives 3, which opens it.
                _isEliteCopyOpen = newBattleList.currentBattle % 100 >= 3;
            }

            //战役解锁问题-当前战役
            bool isUnlockCampaign = false;
            // An advanced currentBattle is accepted only if its battle is in the new list and the
            // player's generalDegree meets its requireRoleLevel; otherwise the previous
            // currentBattle is restored. Example: old 1002, new 1003 needing level 20, player
            // level 18: currentBattle stays 1002 and isUnlockCampaign stays false.
            if (battleListData != null && newBattleList.currentBattle > battleListData.currentBattle)
            {
                var tempSelectBattleData = newBattleList.battleRes.Find(t => t.battleID == newBattleList.currentBattle);
                if (tempSelectBattleData != null && PlayerData.Instance.playerRoleDegree.generalDegree >= tempSelectBattleData.requireRoleLevel)
                {
                    isUnlockCampaign = true;
                }
                else
                {
                    newBattleList.currentBattle = battleListData.currentBattle;
                }
            }
            // battleID is defaulted from the old list before battleListData is replaced, so a
            // negative ID keeps pointing at the battle the player was already on.
            if (battleListData != null)
            {
                if (battleID < 0)
                {
                    battleID = battleListData.currentBattle;
                }
            }
            else
            {
                if (battleID < 0)
                {
                    battleID = newBattleList.currentBattle;
                }
            }

            battleListData = newBattleList;
            // Walks the eligible battles in list order, keeping the highest ID seen, and stops at
            // finallyBattleID, so selectBattleData ends on the highest-ID eligible battle up to
            // that point. If no battle is eligible, selectBattleData keeps its previous value. An
            // ineligible finallyBattleID is skipped before the break check, so the walk then runs
            // to the end of the list.
            int finallyBattleID = isUnlockCampaign ? newBattleList.currentBattle : battleID;
            int isHaveThisCampaignLevel = 0;
            foreach (Battle_Res battleData in battleListData.battleRes)
            {
                if (battleData.requireRoleLevel > PlayerData.Instance.playerRoleDegree.generalDegree)
                {
                    continue;
                }

                if (battleData.battleID > isHaveThisCampaignLevel)
                {
                    isHaveThisCampaignLevel = battleData.battleID;
                    selectBattleData = battleData;
                }

                if (battleData.battleID == finallyBattleID)
                {
                    break;
                }
            }

            // Within this method the copy list for battleID is always requested, even when it is
            // already cached, and the reply overwrites the cache entry.
            NetSender.Instance.Copy_List_Req(battleID, delegate(Packet p2)
            {
                dicCachedCopyList[battleID] = p2.data as Copy_List_Res;
                // On an unlock the new current battle's list is fetched as well, and the
                // notification and callback wait for that second reply; the return keeps them from
                // running twice.
                if (isUnlockCampaign)
                {
                    NetSender.Instance.Copy_List_Req(battleListData.currentBattle, delegate(Packet p3)
                    {
                        dicCachedCopyList[battleListData.currentBattle] = p3.data as Copy_List_Res;
                        ObserverManager.Instance.Notify(ObserverManager.EType.RefreshCopyData);
                        if (callback != null)
                        {
                            callback();
                        }
                    });
                    return;
                }

                ObserverManager.Instance.Notify(ObserverManager.EType.RefreshCopyData);
                if (callback != null)
                {
                    callback();
                }
            });
        });
    }

    /// <summary>
    /// When a copy below the furthest attackable one is pinned, the battle holding it (looked up in
    /// local config) is refreshed instead of the current battle; otherwise -1 lets the private
    /// overload choose. Reading isAttackMaxCopy here may clear the pin.
    /// </summary>
    public void UpdateDataFromServer(Action callback = null)
    {
        int needBattleID = -1;
        if (!isAttackMaxCopy)
        {
            var dicCopy = LocalConfigManager.Instance.getDicCopy(customAttackCopyID);
            if (dicCopy != null)
            {
                needBattleID = dicCopy.battleID;
            }
        }
        this.UpdateDataFromServer(needBattleID, callback);
    }

    #endregion

    #region 主界面点击副本模块和点击战役 跳转(专用)

    /// <summary>
    /// Pins copyID only when it is attackable and appears in the selected battle's cached copy
    /// list; any missing data returns with nothing changed. selectDicCopy is then loaded from local
    /// config for the same copy.
    /// </summary>
    public void SetSelectCopy(int copyID)
    {
        if (!IsCanAttackThisCopy(copyID))
            return;

        if (battleListData == null) return;
        if (selectBattleData == null) return;
        if (selectCopyListData == null) return;
        foreach (var ooxx in selectCopyListData.copyRes)
        {
            if (ooxx.copyID == copyID)
            {
                customAttackCopyID = copyID;
                int star = ooxx.maxStar;
                if (ooxx.maxStar < 3)
                {
                    star++;
                }
                selectDicCopy = LocalConfigManager.Instance.getDicCopy(ooxx.copyID);
                break;
            }
        }
    }

    /// <summary>
    /// Ignores IDs that are not in the current battle list. If the chosen battle's copies are not
    /// cached, a full refresh follows, and that refresh's own selection walk reassigns
    /// selectBattleData before the campaign map is shown and action runs.
    /// </summary>
    public void SetSelectBattleData(int battleID, Action action = null)
    {
        if (battleListData == null) return;
        if (battleListData.battleRes.Find(delegate(Battle_Res battle)
        {
            if (battle.battleID == battleID)
            {
                return true;
            }
            return false;
        }) == null) return;
        foreach (var ooxx in battleListData.battleRes)
        {
            if (ooxx.battleID == battleID)
            {
                selectBattleData = ooxx;
            }
        }

        Action callback = delegate
        {
            CopyMapControl.Instance.SetToCampaignMap();
            if (action != null)
            {
                action();
            }
        };

        if (!dicCachedCopyList.ContainsKey(battleID))
        {
            UpdateDataFromServer(battleID, delegate
            {
                callback();
            });
        }
        else
        {
            callback();
        }
    }

    #endregion

    #region isCanAttackThisCopy
    /// <summary>
    /// Returns the last three decimal digits of copyID: 1234567 gives "567" and then 567. IDs
    /// shorter than three characters, such as 42, make Substring throw ArgumentOutOfRangeException.
    /// </summary>
    public int DecryptCopyIndex(int copyID)
    {
        string indexStr = copyID + string.Empty;
        indexStr = indexStr.Substring(indexStr.Length - 3, 3);
        int index = int.Parse(indexStr);
        return index;
    }

    /// <summary>
    /// Every ID up to and including MaxCanAttackCopyID counts as attackable; with no battle list or
    /// cache the max is -1, so every positive ID is rejected.
    /// </summary>
    public virtual bool IsCanAttackThisCopy(int copyID)
    {
        if (copyID <= MaxCanAttackCopyID)
        {
            return true;
        }
        return false;
    }

    //检查关卡是否已通过
    public bool IsThisCopyPassed(int copyID)
    {
        // IDs below the furthest attackable copy count as passed. The furthest copy itself is
        // looked up across all cached lists, since it is passed only when every copy of its battle
        // is passed. Higher IDs are not passed.
        int maxCanAttackCopyID = this.MaxCanAttackCopyID;
        if (copyID < maxCanAttackCopyID)
        {
            return true;
        }

        if (copyID == maxCanAttackCopyID)
        {
            foreach (Copy_List_Res copy_s in dicCachedCopyList.Values)
            {
                foreach (Copy_Res t in copy_s.copyRes)
                {
                    if (t.copyID == copyID)
                    {
                        return t.isPassed;
                    }
                }
            }
        }

        return false;
    }

    public virtual bool IsCanAttackThisCopy(Copy_Res Copy_Res)
    {
        if (Copy_Res.copyID <= MaxCanAttackCopyID)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Also accepts a copy whose battleID is lower than the current battle, so copies of earlier
    /// battles stay open even when their IDs exceed MaxCanAttackCopyID.
    /// </summary>
    public virtual bool IsCanAttackThisCopy(DicCopy copy)
    {
        if (copy.copyID <= MaxCanAttackCopyID)
        {
            return true;
        }
        if (battleListData != null && copy.battleID < battleListData.currentBattle)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Battle IDs in this inclusive range are checked against the elite data, and all other IDs
    /// against the normal data.
    /// </summary>
    public static bool IsCanAttackThisCopyOrEliteCopy(DicCopy copy)
    {
        if (copy.battleID >= 230101001 && copy.battleID <= 230301006)
        {
            return GameDataManager.Instance.copyDataElite.IsCanAttackThisCopy(copy);
        }
        return GameDataManager.Instance.copyData.IsCanAttackThisCopy(copy);
    }

    public static bool IsPassedThisCopyOrEliteCopy(DicCopy copy)
    {
        if (copy.battleID >= 230101001 && copy.battleID <= 230301006)
        {
            return GameDataManager.Instance.copyDataElite.IsThisCopyPassed(copy.copyID);
        }
        return GameDataManager.Instance.copyData.IsThisCopyPassed(copy.copyID);
    }

    #endregion isCanAttackThisCopy



    /// <summary>
    /// The elite instance defers to the normal instance, because only a normal refresh sets
    /// _isEliteCopyOpen.
    /// </summary>
    public bool IsEliteCopyOpen()
    {
        if (internalCopyType == ECopyType.normalCopy)
        {
            return _isEliteCopyOpen;
        }
        else if (internalCopyType == ECopyType.eliteCopy)
        {
            return GameDataManager.Instance.copyData.IsEliteCopyOpen();
        }
        return false;
    }

    public bool IsEliteCopyJustOpen()
    {
        // For the normal type this is true only when the flag is set, the selected copy's battleID
        // ends below 3 in its last two digits, and that copy's ID equals LastWinBattleId; with no
        // selected copy it is false.
        if (internalCopyType == ECopyType.normalCopy)
        {
            if (selectDicCopy == null) return false;
            //第三个小关-完成 && 通关副本是当前战役
            bool is3Battle = selectDicCopy.battleID % 100 < 3 && selectDicCopy.copyID == LastWinBattleId;
            return _isEliteCopyOpen && is3Battle;
        }
        else if (internalCopyType == ECopyType.eliteCopy)
        {
            return GameDataManager.Instance.copyData.IsEliteCopyJustOpen();
        }
        return false;
    }

    #region UI蚊子咬咬咬用的
    //最大可以通关的副本，返回null的话那么一定在报错了
    public Copy_Res MaxWinCopyRes
    {
        // Uses the same battle choice as MaxCanAttackCopyID, then returns the last copy of the
        // leading run of passed copies: passed, passed, unpassed gives the second copy, and an
        // unpassed first copy gives null.
        get
        {
            if (battleListData == null)
            {
                return null;
            }
            int maxWinBattleID = battleListData.currentBattle;
            // The last eligible battle in list order whose ID is not above currentBattle wins,
            // which need not be the largest ID; currentBattle itself is kept if none qualifies.
            foreach (Battle_Res battleData in battleListData.battleRes)
            {
                if (battleData.requireRoleLevel > PlayerData.Instance.playerRoleDegree.generalDegree)
                {
                    continue;
                }
                if (battleData.battleID <= battleListData.currentBattle)
                {
                    maxWinBattleID = battleData.battleID;
                }
            }

            if (!dicCachedCopyList.ContainsKey(maxWinBattleID))
            {
                return null;
            }

            Copy_List_Res battleCopyListData = dicCachedCopyList[maxWinBattleID];
            Copy_Res maxWinCopyRes = null;
            foreach (Copy_Res copySubData in battleCopyListData.copyRes)
            {
                if (copySubData.isPassed == false)
                {
                    break;
                }
                maxWinCopyRes = copySubData;
            }
            return maxWinCopyRes;
        }
    }
    //最大可以击杀的副本ID
    public int MaxCanAttackCopyID
    {
        // Returns the first unpassed copy of the chosen battle, or its last copy when all are
        // passed. It gives -1 without a battle list, for an uncached battle or for an empty copy
        // list. Example: 1001 passed, 1002 passed, 1003 unpassed gives 1003.
        get
        {
            if (battleListData == null)
            {
                return -1;
            }
            int maxWinBattleID = battleListData.currentBattle;
            foreach (Battle_Res battleData in battleListData.battleRes)
            {
                if (battleData.requireRoleLevel > PlayerData.Instance.playerRoleDegree.generalDegree)
                {
                    continue;
                }

                if (battleData.battleID <= battleListData.currentBattle)
                {
                    maxWinBattleID = battleData.battleID;
                }
            }

            if (!dicCachedCopyList.ContainsKey(maxWinBattleID))
            {
                return -1;
            }

            Copy_List_Res battleCopyListData = dicCachedCopyList[maxWinBattleID];
            Copy_Res maxWinCopyRes = null;
            foreach (Copy_Res copySubData in battleCopyListData.copyRes)
            {
                maxWinCopyRes = copySubData;
                if (copySubData.isPassed == false)
                {
                    break;
                }
            }

            if (maxWinCopyRes != null)
            {
                return maxWinCopyRes.copyID;
            }
            return -1;
        }
    }

    //获取角色选的阵营对应的城区的完成战斗的数量
    public int MaxFirstCampaignCopyAttackedCount
    {
        // Counts the passed copies in the camp's first battle. It gives -1 without a battle list
        // and 8 when that battle's list is not cached; 8 meets every threshold (3, 4, 6, 8) that
        // SetResumeAfterBattle checks.
        get
        {
            if (battleListData == null)
            {
                return -1;
            }

            var dictBattle = LocalConfigManager.Instance.GetFirstDicBattle(internalCopyType, (int)PlayerData.Instance.playerRoleBase.campId);
            int battleID = dictBattle.battleID;

            if (!dicCachedCopyList.ContainsKey(battleID))
            {
                return 8;
            }

            Copy_List_Res battleCopyListData = dicCachedCopyList[battleID];
            int winBattleCount = 0;
            foreach (var copySubData in battleCopyListData.copyRes)
            {
                if (copySubData.isPassed)
                {
                    winBattleCount++;
                }
            }

            return winBattleCount;
        }
    }

    /// <summary>
    /// Wraps each battle of the list in a normal-campaign UI item, in list order; battleListData
    /// must already be loaded.
    /// </summary>
    public virtual List<CopyUIItemDataBase> GetCampaignListItem()
    {
        List<CopyUIItemDataBase> campaignDataScriptList = new List<CopyUIItemDataBase>();
        foreach (Battle_Res battle_Res in battleListData.battleRes)
        {
            campaignDataScriptList.Add(new CopyUIItemDataCopy(battle_Res));
        }
        return campaignDataScriptList;
    }
    #endregion

    #region 扫荡相关

    /// <summary>
    /// Reads the count of a fixed depot item, which is also the item ConsumeRaidNum uses; it gives
    /// 0 when the depot has no such item.
    /// </summary>
    public int GetAvailableRaidNum()
    {
        var raidProp = GameDataManager.Instance.depotData.GetDepotItem(320150001);
        if (raidProp == null)
        {
            return 0;
        }
        return raidProp.Num;
    }

    public void ConsumeRaidNum(int times)
    {
        GameDataManager.Instance.depotData.ConsumeItem(320150001, times);
    }

    /// <summary>
    /// Compares the selected copy's enterCostGold with the current strength value, so
    /// selectCopyData must resolve to a copy.
    /// </summary>
    public bool IsStrenthValid()
    {
        if (PlayerData.Instance.Strength == null)
        {
            return false;
        }
        return this.selectCopyData.enterCostGold <= PlayerData.Instance.Strength.value;
    }

    /// <summary>
    /// Returns true after showing an error tip when entry must be blocked, either because there is
    /// no strength value or because the cost exceeds it; false means the player may enter.
    /// </summary>
    public bool IsNotifyStrenthInvalid()
    {
        if (PlayerData.Instance.Strength == null)
        {
            GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000235, "行动力不足,不能进入"));
            return true;
        }

        if (this.selectCopyData.enterCostGold > PlayerData.Instance.Strength.value)
        {
            GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000235, "行动力不足,不能进入"));
            return true;
        }

        return false;
    }

    #endregion 扫荡相关

    #region 内存缓存战役第一次获取宝箱信息

    /// <summary>
    /// 是否第一个战役
    /// </summary>
    /// <returns></returns>
    public bool IsFirstBattleSelected()
    {
        // Reads the selection of the static Instance, which follows selectCopyType and may not be
        // this object; it is true only for three fixed battle IDs.
        int selectBattleID = Instance.selectBattleData.battleID;
        if (selectBattleID != 130101001 && selectBattleID != 130201001 && selectBattleID != 130301001)
        {
            return false;
        }
        return true;
    }

    public bool IsStarBoxReceivedInFirstBattle()
    {
        return _IsFirstStarBoxReceived;
    }

    public bool IsStarBoxCanBeButNotReceiveInFirstBattle()
    {
        return _IsFistStarBoxCanBeButNotReceived;
    }

    /// <summary>
    /// Keeps, per role, a JSON array of box IDs under a key built from the selected battle's ID.
    /// Saving appends boxID only when it is absent and skips the write if it is already stored;
    /// removing drops the first match and always rewrites. Empty content, or content that is not a
    /// JSON array, starts from an empty list.
    /// </summary>
    public void SaveCampaignIDWhichHasBoxReward(bool save, int boxID)
    {
        int currentBattleID = Instance.selectBattleData.battleID;
        string prefsKey = "campaignBoxReward:" + currentBattleID;
        string content = PlayerPrefs.GetStringWithRoleID(prefsKey, string.Empty);

        List<object> ids = null;
        if (!string.IsNullOrEmpty(content))
        {
            ids = Json.Deserialize(content) as List<object>;
        }
        if (ids == null)
        {
            ids = new List<object>();
        }
        if (save)
        {
            foreach (object id in ids)
            {
                // Convert.ToInt32 accepts whatever numeric type the JSON parser produced for each
                // element.
                if (Convert.ToInt32(id) == boxID)
                {
                    return;
                }
            }
            ids.Add(boxID);
            content = Json.Serialize(ids);
            PlayerPrefs.SetStringWithRoleID(prefsKey, content);
        }
        else
        {
            foreach (object id in ids)
            {
                if (Convert.ToInt32(id) == boxID)
                {
                    // The break right after Remove is required, because continuing a foreach over
                    // a List after changing it throws InvalidOperationException.
                    ids.Remove(id);
                    break;
                }
            }
            content = Json.Serialize(ids);
            PlayerPrefs.SetStringWithRoleID(prefsKey, content);
        }
    }

    /// <summary>
    /// True when the role's stored array for campaignID holds at least one box ID; missing or
    /// non-array content gives false.
    /// </summary>
    public bool IsCampaignIDHasRewardBoxFromCachedData(int campaignID)
    {
        string prefsKey = "campaignBoxReward:" + campaignID;
        string content = PlayerPrefs.GetStringWithRoleID(prefsKey, string.Empty);
        if (string.IsNullOrEmpty(content))
        {
            return false;
        }
        var ids = Json.Deserialize(content) as List<object>;
        if (ids != null && ids.Count > 0)
        {
            return true;
        }
        return false;
    }


    #endregion 内存缓存战役第一次获取宝箱信息

    #region enter copy battle

    /// <summary>
    /// Elite battles return straight to the copy screen. Under either guide the data is refreshed
    /// first, because the guide checks read the copy cache; steps whose thresholds are met are then
    /// finished, and the first matching branch picks the base or the copy screen. With no guide
    /// active the copy screen is shown at once.
    /// </summary>
    public void SetResumeAfterBattle()
    {
        if (selectCopyType == ECopyType.eliteCopy)
        {
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy, true);
            return;
        }

        if (GuideManager.Instance.ableGuide)
        {
            this.UpdateDataFromServer(delegate
            {
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
            });
            return;
        }
        else if (GuideManager2.instance.ableGuide)
        {
            this.UpdateDataFromServer(delegate
            {
                // CopyData.Instance resolves to the normal data here for as long as selectCopyType
                // stays normal, because the elite case returned earlier.
                if (!GuideManager2.instance.mGuideStepListForBuLei.IsEnd && CopyData.Instance.MaxFirstCampaignCopyAttackedCount >= 3)
                {
                    GuideManager2.instance.mGuideStepListForBuLei.FinishTalkingData();
                }
                if (!GuideManager2.instance.guideStepListFor4.IsEnd && CopyData.Instance.MaxFirstCampaignCopyAttackedCount >= 4)
                {
                    GuideManager2.instance.guideStepListFor4.FinishTalkingData();
                }
                if (!GuideManager2.instance.guideStepListFor6.IsEnd && CopyData.Instance.MaxFirstCampaignCopyAttackedCount >= 6)
                {
                    GuideManager2.instance.guideStepListFor6.FinishTalkingData();
                }
                if (!GuideManager2.instance.guideStepListForUpStarEquip.IsEnd && GuideManager2.instance.guideStepListForUpStarEquip.IsGreaterStar8())
                {
                    //强化-结束战斗
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
                }
                else if (!GuideManager2.instance.guideStepListForJin.IsEnd && CopyData.Instance.MaxFirstCampaignCopyAttackedCount >= 4 && BattleData.Instance.battleResult == BattleData.EBattleResult.Success)
                {
                    //招募 - 回到开服地图
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
                }
                else if (!GuideManager2.instance.guideStepListForStra.IsEnd && CopyData.Instance.MaxFirstCampaignCopyAttackedCount >= 8 && BattleData.Instance.battleResult == BattleData.EBattleResult.Success)
                {
                    //占卜 - 回到开服地图
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
                }
                else
                {
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy, true);
                }
            });
            return;
        }

        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy, true);
    }

    /// <summary>
    /// Elite battles, and battles not entered through SetEnterCopyBattle, go straight to the base
    /// and leave the pin and task fields as they are. Otherwise the stored callback runs, then the
    /// pin, task copy and entry type are reset to their defaults.
    /// </summary>
    public void SetExitCopyBattle()
    {
        if (selectCopyType == ECopyType.eliteCopy)
        {
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
            return;
        }

        if (copyBattleType == EEnterCopyBattleType.Invalid)
        {
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
            return;
        }

        if (copyBattleCallback != null)
        {
            copyBattleCallback();
        }

        customAttackCopyID = -1;//返回重新赋值
        taskEnterCopy = -1;
        copyBattleType = EEnterCopyBattleType.Invalid;
    }

    /// <summary>
    /// Routes to the elite data only when a copy is given and its battleID lies in this inclusive
    /// range; a null copy goes to the normal data with copyID -1.
    /// </summary>
    public static void SetEnterCopyOrEliteCopyBattle(EEnterCopyBattleType type, DicCopy copy = null)
    {
        if (copy != null && copy.battleID >= 230101001 && copy.battleID <= 230301006)
        {
            //精英副本
            if (copy != null)
            {
                GameDataManager.Instance.copyDataElite.SetEnterCopyBattle(type, copy.copyID);
            }
            else
            {
                GameDataManager.Instance.copyDataElite.SetEnterCopyBattle(type);
            }
        }
        else
        {
            //非精英副本
            if (copy != null)
            {
                GameDataManager.Instance.copyData.SetEnterCopyBattle(type, copy.copyID);
            }
            else
            {
                GameDataManager.Instance.copyData.SetEnterCopyBattle(type);
            }
        }
    }

    /// <summary>
    /// Setting selectCopyType first makes the static Instance return this object from then on. The
    /// pin, entry type and task copy are recorded before the attack check, so a rejected copy only
    /// shows a tip and leaves them set with no screen change. Each listed entry type switches to
    /// the copy screen and stores the callback that SetExitCopyBattle will run; three of them also
    /// set BaseData's enterBaseCallbackType before going to the base.
    /// </summary>
    public void SetEnterCopyBattle(EEnterCopyBattleType type, int copyID = -1)
    {
        selectCopyType = this.internalCopyType;
        customAttackCopyID = copyID;
        copyBattleType = type;
        this.taskEnterCopy = copyID;

        if (copyID > 0)
        {
            var dicCopy = LocalConfigManager.Instance.getDicCopy(copyID);
            if (dicCopy != null && !IsCanAttackThisCopy(dicCopy))
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000236, "本副本暂未通过"),
                    UIUtil.Color32Define.Green);
                return;
            }
        }
        switch (type)
        {
            case EEnterCopyBattleType.FromPrompt:
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy, true);
                copyBattleCallback = delegate
                {
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
                };
                break;

            case EEnterCopyBattleType.FromPVE:
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy, true);
                copyBattleCallback = delegate
                {
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
                };
                break;

            case EEnterCopyBattleType.FromTask:
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy, true);
                copyBattleCallback = delegate
                {
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
                };
                break;

            case EEnterCopyBattleType.FromActivity:
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy, true);
                copyBattleCallback = delegate
                {
                    BaseData.Instance.enterBaseCallbackType = EnterBaseCallbackType.Activity;
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
                };
                break;

            case EEnterCopyBattleType.FromCarnival:
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy, true);
                copyBattleCallback = delegate
                {
                    BaseData.Instance.enterBaseCallbackType = EnterBaseCallbackType.Carnival;
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
                };
                break;

            case EEnterCopyBattleType.FromRaiseClass:
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy, true);
                copyBattleCallback = delegate
                {
                    BaseData.Instance.enterBaseCallbackType = EnterBaseCallbackType.RaiseClass;
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
                };
                break;

            // Invalid lands here: no screen change, and the previous copyBattleCallback is kept.
            default:
                break;
        };
    }

    /// <summary>
    /// Invalid means no active entry; SetExitCopyBattle and IsTaskEnterCopyReview branch on it.
    /// </summary>
    EEnterCopyBattleType copyBattleType = EEnterCopyBattleType.Invalid;

    /// <summary>
    /// Copy ID recorded at entry, or -1 when none was given.
    /// </summary>
    int taskEnterCopy = -1;

    /// <summary>
    /// While an entry is active, returns the recorded copy ID until LastWinBattleId equals it; at
    /// that point the ID is cleared and -1 is returned from then on. It also gives -1 when no entry
    /// is active or no copy was recorded.
    /// </summary>
    public int IsTaskEnterCopyReview()
    {
        if (copyBattleType != EEnterCopyBattleType.Invalid)
        {
            if (taskEnterCopy <= 0)
            {
                return -1;
            }
            if (LastWinBattleId == taskEnterCopy)
            {
                taskEnterCopy = -1;
                return -1;
            }
            return taskEnterCopy;
        }
        return -1;
    }

    #endregion

    #region 扫荡相关

    /// <summary>
    /// True when the selected normal copy is one of three fixed IDs; reading selectCopyData may pin
    /// customAttackCopyID as a side effect.
    /// </summary>
    public bool IsThisNormalCopyIndex3
    {
        get
        {
            if (selectCopyType == CopyData.ECopyType.normalCopy && selectCopyData != null)
            {
                switch (selectCopyData.copyID)
                {
                    case 131101003://cUG_Wpg
                    case 131201003://cUG_Wei
                    case 131301003://cUG_Shu
                        return true;
                    default:
                        break;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Same check as above against a second set of three IDs.
    /// </summary>
    public bool IsThisNormalCopyIndex2
    {
        get
        {
            if (selectCopyType == CopyData.ECopyType.normalCopy && selectCopyData != null)
            {
                switch (selectCopyData.copyID)
                {
                    case 131101002://cUG_Wpg
                    case 131201002://cUG_Wei
                    case 131301002://cUG_Shu

                        return true;
                    default:
                        break;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Same check again against a third set of three IDs.
    /// </summary>
    public bool IsThisNormalCopyIndex1
    {
        get
        {
            if (selectCopyType == CopyData.ECopyType.normalCopy && selectCopyData != null)
            {
                switch (selectCopyData.copyID)
                {
                    case 131101001://cUG_Wpg
                    case 131201001://cUG_Wei
                    case 131301001://cUG_Shu

                        return true;
                    default:
                        break;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// 统计打开扫荡break-模式查看战役统计情况
    /// </summary>
    /// <param name="num"></param>
    public void CountBattleRaidNum(int num)
    {
        // Builds the analytics label from the raid word, the elite or normal campaign word and, if
        // a copy is selected, its name; it then reports num uses of the raid item through
        // ThirdSDKManager.
        string battleType = LocalConfigManager.Instance.GetScriptWordByID(80001360, "扫荡");
        battleType += internalCopyType == CopyData.ECopyType.eliteCopy ? LocalConfigManager.Instance.GetScriptWordByID(80001141, "精英战役") : LocalConfigManager.Instance.GetScriptWordByID(80001140, "战役");
        if (selectDicCopy != null)
        {
            battleType += LocalConfigManager.Instance.GetWordByID(selectDicCopy.copyName);
        }
        ThirdSDKManager.Instance.AnalystRoleItem(true, "320150001", LocalConfigManager.Instance.GetScriptWordByID(80001361, "扫荡军令"), num, battleType);
    }

    #endregion

    #endregion method
}
