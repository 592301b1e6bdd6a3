/*
 * Holds arena ladder data received from the server and starts arena battles. Instance returns the
 * arena data kept by GameDataManager. The fetch methods store each response in a field, then run
 * the caller's callback. The challenge method records the chosen opponent, sets the battle and
 * formation types on BattleData, then switches the game into the Battle state.
 */
using UnityEngine;
using System.Collections.Generic;
using static GUIArena;

public class ArenaData : GameData
{

    public rennotia.Ladder_Lineup_Info_Res arenaDefenderDeployFormation;

    public LadderChallenger selectChallengerData;

    public rennotia.Ladder_Info_Res currentLadInfo;

    public List<rennotia.Ladder_Integration_Info_Res.Ladder_Integration_Info> currentRankData;

    static public ArenaData Instance
    {
        get
        {
            return GameDataManager.Instance.arenaData;
        }
    }

    /// <summary>
    /// Reads the shared instance's currentRankData, which must be set first. Returns true at the
    /// first entry that can be rewarded and has not been.
    /// </summary>
    public bool IsHaveRankReward()
    {
        bool isHaveReward = false;
        foreach(var data in Instance.currentRankData)
        {
            if (data.canReward && !data.isReward)
            {
                isHaveReward = true;
                break;
            }
        }
        return isHaveReward;

    }


    public void GetPlayerArenaDefenderDeployFormation(System.Action callback)
    {     
        NetSender.Instance.Ladder_Player_Formation_Deployed(delegate(Packet p) {

            rennotia.Ladder_Lineup_Info_Res packetData = p.data as rennotia.Ladder_Lineup_Info_Res;
            // The callback runs only for errorCode 10000. Any other code keeps the old formation
            // and never calls back.
            if ((packetData).errorCode == 10000)
            {
                arenaDefenderDeployFormation = packetData;
                callback();
            }
        });

    }


    public void DoArenaChallengeWithEnemy(LadderChallenger selectChallengerData)
    {
        if (selectChallengerData == null)
        {
            return;
        }
        // This return comes before selectChallengerData is stored, so the previous challenger
        // stays.
        if (!ArmyData.Instance.PlayerHasBattleUnits)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000229,"兵力不足"), UIUtil.Color32Define.Green);
            return;
        }

        this.selectChallengerData = selectChallengerData;

        BattleData.Instance.battleType = BattleData.EBattleType.Arena;
        BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;

        // Runs last, so the challenger, battle type and formation type are already set when Battle
        // begins.
        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, false);

    }


    public void SetDefenderDeployLogicFormationOnlyOnce()
    {
        BattleData.Instance.EncryptArenaFormationDeployData(true);
    }


    public void GetLadderPlayerInfo(System.Action callback)
    {
        NetSender.Instance.Ladder_player_Infores((pdata) =>
        {
            // No error check here. The callback always runs, and the "as" cast leaves
            // currentLadInfo null for any other payload type.
            currentLadInfo = pdata.data as rennotia.Ladder_Info_Res;
            callback();
        });
    }

}
