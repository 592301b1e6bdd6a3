/*
 * Holds the elite copy battle data and builds each battle's areas and waves from local config.
 * Set2Battle creates a SingleSuperCopyData for a fixed battle ID and stores it in
 * selectSuperCopyData. It then sets the battle and formation types on BattleData and switches the
 * game state to Battle. SingleSuperCopyData loads one BattleAreaData per DicElite row, each with
 * its DicEliteAttack row and up to three waves. Callers step through areas with NextBattleAreaData
 * and through each area's waves with NextWaveNPCData; both move a cursor forward and return null
 * past the end.
 */
using System.Collections.Generic;
using UnityEngine;

using rennotia;
using System;
using System.Linq;

/// <summary>
/// 封装精英副本的数据
/// </summary>
public class SuperCopyData : GameData
{

    #region Singleton
    public static SuperCopyData Instance
    {
        get
        {
            // Returns the instance held by GameDataManager, so every caller shares that one
            // object's state.
            return GameDataManager.Instance.superCopyData;
        }
    }
    #endregion

    #region fields
    List<Battle_Elite_Info> listElite_Info = new List<Battle_Elite_Info>();
    #endregion

    #region Properties

    public SingleSuperCopyData selectSuperCopyData;
    #endregion

    #region APIs
    /// <summary>
    /// 是否有解锁的精英战关卡
    /// </summary>
    /// <returns></returns>
    public bool isHaveUnlockEliteData()
    {
        bool b = false;
        // Stops at the first unlocked entry; an empty list gives false.
        foreach (Battle_Elite_Info ei in listElite_Info)
        {
            if (!ei.isLock)
            {
                b = true;
                break;
            }
        }
        return b;
    }

    public void Set2Battle()
    {
        int battleID = 10101;
        // Replaces any earlier selection, so the area cursor starts again at -1 and every wave
        // cursor at 0.
        selectSuperCopyData = new SingleSuperCopyData(battleID);
        BattleData.Instance.battleType = BattleData.EBattleType.EliteCopy;
        BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;
        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, true);
    }

    public void OnBattle_Elite_List(List<Battle_Elite_Info> list)
    {
    }
    #endregion

    /// <summary>
    /// 精英副本的数据封装
    /// </summary>
    public class SingleSuperCopyData
    {
        public int battleID;
        public string mapScene;
        public List<BattleAreaData> listBattleAreaData;
        /// <summary>
        /// -1 means no area has been entered yet; NextBattleAreaData increments before reading, so
        /// its first call returns index 0.
        /// </summary>
        public int battleAreaIndex = -1;
        /// <summary>
        /// 创建精英战的数据源
        /// 以宝藏矿坑(101)为例,一共9波怪(3个区域),每个区域3波怪
        /// 使用一个DicElite Config区分4种类型的精英副本
        /// 使用3个DicEliteAttack区分3个区域，每个区域使用3个波次
        /// </summary>
        public SingleSuperCopyData(int battleID)
        {
            this.battleID = battleID;
            listBattleAreaData = new List<BattleAreaData>();
            List<DicElite> listDicElite = LocalConfigManager.Instance.GetDicElite(battleID);
            // Builds one area per DicElite row, in the order GetDicElite returns them. mapScene is
            // overwritten on each pass, so the last row's scene is kept. With no rows the list
            // stays empty and mapScene stays null.
            foreach (var de in listDicElite)
            {
                mapScene = de.mapScence;
                BattleAreaData ba = new BattleAreaData();
                ba.dicElite = de;
                ba.dicEliteAttack = LocalConfigManager.Instance.GetDicEliteAttack(de.copyID);
                // VictoryCondition is cast straight to the enum: 0 gives Defend, 1 gives Breakout.
                ba.victoryType = (BattleAreaData.EVictoryType)de.VictoryCondition;
                // Must come after dicEliteAttack is assigned, because it reads that row's wave
                // columns.
                ba.DecryptWaveNPC();
                listBattleAreaData.Add(ba);
            }
        }

        /// <summary>
        /// 返回下一波数据
        /// 方便测试
        /// </summary>
        public BattleAreaData NextBattleAreaData
        {
            get
            {
                BattleAreaData ret = null;
                // The index keeps growing past the end. Once null has been returned, later calls
                // also return null and CurrBattleAreaData throws.
                battleAreaIndex++;
                if (battleAreaIndex < listBattleAreaData.Count)
                {
                    ret = listBattleAreaData[battleAreaIndex];
                }
                return ret;
            }
        }

        public BattleAreaData CurrBattleAreaData
        {
            get
            {
                // Valid only after NextBattleAreaData has returned a non-null area; at -1 or past
                // the end the List indexer throws ArgumentOutOfRangeException.
                return listBattleAreaData[battleAreaIndex];
            }
        }


        public class BattleAreaData
        {

            /// <summary>
            /// 存储W波NPC数据
            /// </summary>
            public List<WaveNPC> listWaveNPC;
            public enum EVictoryType
            {
                Defend,  // 0表示守卫
                Breakout //1表示击破
            }
            public EVictoryType victoryType;
            public DicEliteAttack dicEliteAttack;
            public DicElite dicElite;
            /// <summary>
            /// Wave cursor that starts at 0 and is advanced by NextWaveNPCData; calling
            /// DecryptWaveNPC again does not reset it.
            /// </summary>
            int waveIndex;

            public BattleAreaData()
            {
            }

            /// <summary>
            /// 从dicEliteAttack中取属于该精英副本的怪物数据
            /// </summary>
            public void DecryptWaveNPC()
            {
                // Reads the attack row's three numbered column sets in order and skips empty ones.
                // If only sets 1 and 3 are filled, the list has two entries and index 1 holds set
                // 3.
                listWaveNPC = new List<WaveNPC>();
                WaveNPC wn = new WaveNPC();
                wn.copyNPC = dicEliteAttack.copyNPCInfo1;
                wn.trench = dicEliteAttack.trenchNPCInfo1;
                wn.blockHouse = dicEliteAttack.blockHouseNPCInfo1;
                wn.blackUnit = dicEliteAttack.copyBlackNPCInfo1;
                if (!wn.Invalid)
                {
                    listWaveNPC.Add(wn);
                }
                wn = new WaveNPC();
                wn.copyNPC = dicEliteAttack.copyNPCInfo2;
                wn.trench = dicEliteAttack.trenchNPCInfo2;
                wn.blockHouse = dicEliteAttack.blockHouseNPCInfo2;
                wn.blackUnit = dicEliteAttack.copyBlackNPCInfo2;
                if (!wn.Invalid)
                {
                    listWaveNPC.Add(wn);
                }
                wn = new WaveNPC();
                wn.copyNPC = dicEliteAttack.copyNPCInfo3;
                wn.trench = dicEliteAttack.trenchNPCInfo3;
                wn.blockHouse = dicEliteAttack.blockHouseNPCInfo3;
                wn.blackUnit = dicEliteAttack.copyBlackNPCInfo3;
                if (!wn.Invalid)
                {
                    listWaveNPC.Add(wn);
                }
                
            }

            public WaveNPC NextWaveNPCData
            {
                get
                {
                    if (waveIndex < listWaveNPC.Count)
                    {
                        // Post-increment returns the current wave, then moves on. With 3 waves,
                        // successive calls return waves 0, 1 and 2, then null.
                        return listWaveNPC[waveIndex++];
                    }
                    return null;
                }
            }
                                                /// <summary>
            /// 一波中的NPC数据
            /// </summary>
            public class WaveNPC
            {
                public string copyNPC;
                public string trench;
                public string blockHouse;
                public string blackUnit;

                public WaveNPC()
                {
                }

                public bool Invalid
                {
                    get
                    {
                        // blackUnit is not checked, so a wave with only blackUnit set counts as
                        // invalid and is dropped.
                        return string.IsNullOrEmpty(copyNPC)
                            && string.IsNullOrEmpty(trench)
                            && string.IsNullOrEmpty(blockHouse);
                    }
                }
            }

        }

    }
}
