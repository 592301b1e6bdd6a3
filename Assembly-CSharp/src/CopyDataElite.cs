/*
 * Elite variant of the campaign data: its constructor sets internalCopyType to eliteCopy, so the
 * inherited refresh and cache hold elite battles. Attack checks are stricter: a copy must be in
 * the selected battle's cached list and not exceed the elite furthest copy. Unless it is already
 * passed, its preCopyID must also be cleared in the normal campaign, which is read from
 * GameDataManager's copyData. AlertUnlockPreCopy explains a refusal with a tip naming the copy to
 * clear first.
 */
using System.Collections.Generic;
using rennotia;
using System;


//关卡精英副本数据
public class CopyDataElite : CopyData
{
    List<Battle_Elite_Info> listElite_Info = new List<Battle_Elite_Info>();
    #region public static var

    #endregion public static var

    #region public var

    #endregion public var

    #region private var

    #endregion private var

    #region const

    #endregion const

    #region init

    public CopyDataElite()
        : base()
    {
        internalCopyType = ECopyType.eliteCopy;
    }

    #endregion init

    #region method

    public static CopyDataElite Instance
    {
        get
        {
            return GameDataManager.Instance.copyDataElite;
        }
    }
    #endregion method

    /// <summary>
    /// Needs selectBattleData to be set. It gives false when that battle's list is not cached, when
    /// the ID is beyond the elite furthest copy, or when the copy is not in the list; otherwise the
    /// Copy_Res rule decides.
    /// </summary>
    public override bool IsCanAttackThisCopy(int copyID)
    {
        if (!dicCachedCopyList.ContainsKey(selectBattleData.battleID))
        {
            return false;
        }
        if (copyID > MaxCanAttackCopyID)
        {
            return false;
        }
        foreach (Copy_Res copyData in dicCachedCopyList[selectBattleData.battleID].copyRes)
        {
            if (copyData.copyID == copyID)
            {
                return IsCanAttackThisCopy(copyData);
            }
        }
        return false;
    }

    /// <summary>
    /// Example: with the normal furthest copy at 1005, preCopyID 1004 allows the attack, 1005
    /// allows it only if 1005 is passed, and 1006 refuses it.
    /// </summary>
    public override bool IsCanAttackThisCopy(Copy_Res copy_res)
    {
        if (copy_res.isPassed)
        {
            return true;
        }
        if (copy_res.copyID > this.MaxCanAttackCopyID)
        {
            return false;
        }
        int WinedMaxCopyId = GameDataManager.Instance.copyData.MaxCanAttackCopyID;
        if (copy_res.preCopyID < WinedMaxCopyId)
        {
            return true;
        }
        if (copy_res.preCopyID == WinedMaxCopyId &&
            GameDataManager.Instance.copyData.IsThisCopyPassed(copy_res.preCopyID))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 是否有解锁精英战役副本,如果有，需要走斗将入口引导
    /// </summary>
    /// <returns></returns>
    public bool isHaveUnlockEliteData()
    {
        // True when any entry is unlocked; an empty list gives false.
        bool isHaveUnlock = false;
        foreach (var info in listElite_Info)
        {
            if (info.isLock == false)
            {
                isHaveUnlock = true;
                break;
            }
        }
        return isHaveUnlock;
    }

    public override List<CopyUIItemDataBase> GetCampaignListItem()
    {
        List<CopyUIItemDataBase> campaignDataScriptList = new List<CopyUIItemDataBase>();
        foreach (var battle_Res in battleListData.battleRes)
        {
            var data = new CopyUIItemDataElite(battle_Res);
            campaignDataScriptList.Add(data);
        }

        return campaignDataScriptList;
    }

    //跳转前弹出提醒问题
    public void AlertUnlockPreCopy(Copy_Res copy_Res)
    {
        // A preview copy names the elite furthest copy. Otherwise, when preCopyID is not below the
        // normal furthest copy, the predecessor is named. The index shown is the last three digits
        // of the named copy's ID.
        DicCopy dicCopy = null;
        if (IsPreViewCopy(copy_Res.copyID))
        {
            dicCopy = LocalConfigManager.Instance.getDicCopy(this.MaxCanAttackCopyID);
            int index = CopyData.Instance.DecryptCopyIndex(dicCopy.copyID);
            string word = String.Format(LocalConfigManager.Instance.GetScriptWordByID(80001184, "请通关精英战役{0}{1}"), index, LocalConfigManager.Instance.GetWordByID(dicCopy.copyName));
            GUITips.ShowError(word);
        }
        else if (copy_Res.preCopyID >= GameDataManager.Instance.copyData.MaxCanAttackCopyID)
        {
            dicCopy = LocalConfigManager.Instance.getDicCopy(copy_Res.preCopyID);
            int index = CopyData.Instance.DecryptCopyIndex(dicCopy.copyID);
            string word = String.Format(LocalConfigManager.Instance.GetScriptWordByID(80000882, "请通关战役{0}{1}"), index, LocalConfigManager.Instance.GetWordByID(dicCopy.copyName));
            GUITips.ShowError(word);
        }
        else
        {
            return;
        }
    }

    public bool IsPreViewCopy(int copyID)
    {
        // Uses CopyData.Instance, which follows selectCopyType. Example: currentBattle 2001 gives
        // 1 and copy 3004 gives 4, so 3004 is a preview copy; copy 3005 is not.
        return CopyData.Instance.battleListData.currentBattle % 100 == 1 && copyID % 100 <= 4;
    }
}
