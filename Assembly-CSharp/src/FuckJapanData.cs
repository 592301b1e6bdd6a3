/*
 * Tracks the selected stage of a wave-based copy battle. UpdateDataFromServer requests progress,
 * builds a fresh BattleData holding the response and the config row for the next stage, then runs
 * the callback. Callers then read NextWaveInfo repeatedly, each read advancing through up to five
 * waves defined in that config row.
 */
using System;
using rennotia;
using UnityEngine;

public class FuckJapanData : GameData
{
    public class BattleData
    {
        public DicJapanAttack dic;
        public Copy_Japan_Info_Res res;

        public int waveIndex;
        public class WaveInfo
        {
            public String copyNPC;
            public String copyBlockHouse;
            public int startPromptID;
            public String startPrompt;
        }
        public WaveInfo currWaveInfo;

        /// <summary>
        /// Reading this property advances waveIndex, so every read moves to the next wave; the
        /// first read on a fresh BattleData gives wave 1.
        /// </summary>
        public WaveInfo NextWaveInfo
        {
            get
            {
                waveIndex++;

                // After wave 5 it returns null, and later reads keep counting past 5 and still
                // return null.
                if(waveIndex > 5)
                {
                    return null;
                }

                currWaveInfo = new WaveInfo();
                switch (waveIndex)
                {
                    case 1:
                        currWaveInfo.copyNPC = dic.copyNPCInfo1;
                        currWaveInfo.copyBlockHouse = dic.blockHouseNPCInfo1;
                        currWaveInfo.startPromptID = dic.startPrompt1;
                        break;
                    case 2:
                        currWaveInfo.copyNPC = dic.copyNPCInfo2;
                        currWaveInfo.copyBlockHouse = dic.blockHouseNPCInfo2;
                        currWaveInfo.startPromptID = dic.startPrompt2;
                        break;
                    case 3:
                        currWaveInfo.copyNPC = dic.copyNPCInfo3;
                        currWaveInfo.copyBlockHouse = dic.blockHouseNPCInfo3;
                        currWaveInfo.startPromptID = dic.startPrompt3;
                        break;
                    case 4:
                        currWaveInfo.copyNPC = dic.copyNPCInfo4;
                        currWaveInfo.copyBlockHouse = dic.blockHouseNPCInfo4;
                        currWaveInfo.startPromptID = dic.startPrompt4;
                        break;
                    case 5:
                        currWaveInfo.copyNPC = dic.copyNPCInfo5;
                        currWaveInfo.copyBlockHouse = dic.blockHouseNPCInfo5;
                        currWaveInfo.startPromptID = dic.startPrompt5;
                        break;
                }
                currWaveInfo.startPrompt = LocalConfigManager.Instance.GetWordByID(currWaveInfo.startPromptID);
                // A wave with neither NPC nor block house text ends the sequence early with null,
                // though currWaveInfo has already been replaced.
                if (String.IsNullOrEmpty(currWaveInfo.copyNPC) && String.IsNullOrEmpty(currWaveInfo.copyBlockHouse))
                {
                    return null;
                }
                return currWaveInfo;
            }
        }
    }

    public BattleData selectBattleData;

    public static FuckJapanData Instance
    {
        get { return GameDataManager.Instance.fuckJapanData; }
    }

    public void UpdateDataFromServer(System.Action callback)
    {
        NetSender.Instance.Copy_Japan_Info(p =>
        {
            var res = p.data as Copy_Japan_Info_Res;
            if (res.errorCode == 10000)
            {
                // A new BattleData starts waveIndex at 0, so wave reading restarts after every
                // successful refresh.
                selectBattleData = new BattleData();
                selectBattleData.res = res;

                // 始终刷最大能进的副本
                if(res.nowBattleId < LocalConfigManager.Instance.getDicJapanAttacks().Length)
                {
                    // Loads the row after nowBattleId, e.g. nowBattleId 2 with 3 rows loads row 3;
                    // at nowBattleId 3 dic is left null, so callers must check dic before reading
                    // NextWaveInfo.
                    selectBattleData.dic = LocalConfigManager.Instance.getDicJapanAttack( res.nowBattleId + 1);
                }

                // The callback runs only for errorCode 10000; other replies keep the previous
                // selectBattleData.
                callback.Invoke();
            }
        });
    }
}
