/*
 * Runs automatic tactic casting and timed instruction switches during a battle from a lazily
 * created singleton. OnBattleStart picks the defender routines by battle type: a timed instruction
 * switch for NPC defenders, a random-cast loop that draws on a defender action-power pool, or an
 * NPC loop that spends per-tactic charges. The player's side casts automatically only while the
 * coroutine started by StartPlayerAutoBattle is running. Each loop waits 4 s between attempts,
 * picks a tactic at random, skips care packages when no one is injured, and casts through
 * ReleaseTacticsEffect. BeforeBattleFinish stops all of these coroutines.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AutoBattleAIControl : MonoBehaviour {

    private static AutoBattleAIControl instance;

    public bool isAutoBattle = false;

    private Coroutine beginPlayerAutoTactics;

    /// <summary>
    /// The first access creates a GameObject named AutoBattleControl and attaches the component to
    /// it.
    /// </summary>
    public static AutoBattleAIControl Instance
    {
        get
        {
            if (instance == null)
            {
                var go = new GameObject("AutoBattleControl");

                instance = go.AddComponent<AutoBattleAIControl>();
            }

            return instance;
        }
    }

    #region public func

    public void Initialize()
    {


    }

    public void OnBattleStart()
    {
        // PVE starts both an instruction switch and NPC tactics. ResourceMine does the same only
        // for non-player defenders; player defenders use their own tactic list. Arena also turns
        // on the player's auto battle.
        switch (BattleData.Instance.battleType)
        {
            case BattleData.EBattleType.PVE:
                {
                    StartCoroutine(this.BeginPVEDefenderAutoInstruction());                 
                    StartCoroutine(this.BeginDefenderNPCAutoTactics());
                } break;
            case BattleData.EBattleType.PVP_Semi_Auto:
                {
                    SetPVPSemiDefenderPlayerAutoTactics();
                } break;
            case BattleData.EBattleType.ResourceMine:
                {
                    if (BattleData.Instance.battleStartResourceMineData.isPlayer)
                    {
                        SetResourceMineDefenderPlayerAutoTactics();
                    }
                    else
                    {
                        StartCoroutine(this.BeginResourceMineNPCDefenderAutoInstruction());

                        StartCoroutine(this.BeginDefenderNPCAutoTactics());
                    }
                } break;
            case BattleData.EBattleType.ZoneMine:
                {
                    SetZoneMineDefenderPlayerAutoTactics();
                } break;
            case BattleData.EBattleType.WarlordWithNPC:
                {
                    SetPVPRuntimeDefenderNPCAutoTactics();
                } break;
            case BattleData.EBattleType.FuckJapanese:
                {
                    //nothing

                } break;
            case BattleData.EBattleType.Arena:
                {
                    SetArenaDefenderAutoTactics();

                    StartPlayerAutoBattle();
                } break;
            default:
                {
                    //nothing
                } break;
        }
    }

    /// <summary>
    /// Stopping every coroutine ends the player loop, the defender loops and any pending
    /// instruction switch.
    /// </summary>
    public void BeforeBattleFinish()
    {
        StopAllCoroutines();
    }

    /// <summary>
    /// When the battle is not on, the call returns without doing anything. Stopping first keeps at
    /// most one player loop running, and the attacker instruction is forced to ForceAttack.
    /// </summary>
    public void StartPlayerAutoBattle()
    {
        if (!BattleData.Instance.isBattleOn)
        {
            return;
        }

        StopPlayerAutoBattle();

        BattleInstructionManager.Instance.AttackerInstructionType = EBattleInstructionType.ForceAttack;

        this.isAutoBattle = true;

        this.beginPlayerAutoTactics = StartCoroutine(this.BeginPlayerAutoTactics());
    }

    public void StopPlayerAutoBattle()
    {
        this.isAutoBattle = false;

        // The handle is stopped so the loop ends at once rather than at its next isAutoBattle
        // check.
        if (this.beginPlayerAutoTactics != null)
        {
            StopCoroutine(this.beginPlayerAutoTactics);

            this.beginPlayerAutoTactics = null;
        }
    }

    IEnumerator BeginPlayerAutoTactics()
    {
        // The list is fetched once when the loop starts. Cooldown state is read from it again on
        // every pass.
        var listTacticsData = TacticsData.Instance.GetPlayerAutoBattleTactics();

        while (this.isAutoBattle)
        {
            // The wait comes before each attempt, so the earliest cast is 4 s after the start.
            yield return new WaitForSeconds(4.0f);

            // An empty list turns auto battle off and ends the loop.
            if (listTacticsData.Count < 1)
            {
                this.isAutoBattle = false;

                yield break;
            }

            int availableRolePower = BattleData.Instance.battleAttackerActionPowerData.BattleActionPowerNow;

            var listTacticsNow = new List<TacticsData.SingleTacticsData>();

            foreach (TacticsData.SingleTacticsData dicTactics in listTacticsData)
            {
                // The comparison is strict: with 50 power, a tactic costing 50 is excluded.
                // Tactics on cooldown are skipped as well.
                if (availableRolePower > BattleData.Instance.battleAttackerActionPowerData.CastCostPowerValue(dicTactics.dic))
                {
                    if (!dicTactics.isCding)
                    {
                        listTacticsNow.Add(dicTactics);
                    }
                }
            }

            if (listTacticsNow.Count < 1)
            {
                continue;
            }

            // The integer Random.Range excludes its upper bound, so the index runs from 0 to
            // Count-1.
            int ran = Random.Range(0, listTacticsNow.Count);

            var tacticsData = listTacticsNow[ran];

            TacticsData.ETacticsType type = TacticsData.Instance.ConvertTacticsID2Type(tacticsData.dic.tacticsID);

            List<BattleArmyControl> listInjured = null;

            if (type == TacticsData.ETacticsType.CarePackage)
            {
                // The argument matches the isDefender flag passed to ReleaseTacticsEffect below.
                // When nobody is injured the pass is skipped and no power is spent.
                listInjured = BattleData.Instance.GetInjuredBattleArmyUnits(false);

                if (listInjured.Count < 1)
                {
                    continue;
                }
            }

            ReleaseTacticsEffect(type, tacticsData.dic, false, listInjured);

            // Power is consumed after the cast, using the same tactic's cost that passed the
            // filter.
            BattleData.Instance.battleAttackerActionPowerData.ConsumeThisActionPower(tacticsData.dic);
         
        }
    }

    #endregion

    public IEnumerator BeginPVEDefenderAutoInstruction()
    {

        var copy = CopyData.Instance.selectCopyData;

        // A changeAITime below 1 disables the switch. Otherwise it is the delay in seconds.
        int time = copy.changeAITime;

        if (time < 1)
        {
            yield break;
        }

        EBattleInstructionType type = (EBattleInstructionType)copy.changeAI;

        yield return new WaitForSeconds(time);

        // Idle is replaced with ForceAttack, so this switch never leaves the defenders idle.
        if (type == EBattleInstructionType.Idle)
        {
            type = EBattleInstructionType.ForceAttack;
        }

        BattleInstructionManager.Instance.DefenderInstructionType = type;

        Debug.LogWarning("NPC自动切换战术到" + type.ToString());
    }


    /// <summary>
    /// This works like the PVE switch, but reads its delay and instruction from the resource-mine
    /// start data.
    /// </summary>
    IEnumerator BeginResourceMineNPCDefenderAutoInstruction()
    {

        int time = BattleData.Instance.battleStartResourceMineData.changeAITime;


        if (time < 1)
        {
            yield break;
        }

        var type = (EBattleInstructionType)BattleData.Instance.battleStartResourceMineData.changeAI;

        yield return new WaitForSeconds(time);

        if (type == EBattleInstructionType.Idle)
        {
            type = EBattleInstructionType.ForceAttack;
        }

        BattleInstructionManager.Instance.DefenderInstructionType = type;

        Debug.LogWarning("NPC自动切换战术到" + type.ToString());
    }



    #region player auto battle

    /// <summary>
    /// Each of these setup methods reads a defender tactic message. A null message or an empty
    /// tactic list means the defender never casts. Otherwise the method replaces the defender power
    /// pool with one built from playerPower and starts the shared defender loop.
    /// </summary>
    void SetPVPSemiDefenderPlayerAutoTactics()
    {
        var tacticsMes = PVPData.Instance.fightingStartData.enemyTactic;

        if (tacticsMes == null) return;


        if (tacticsMes.tacticsList.Count < 1)
        {
            return;
        }

        // The pool is set before the loop starts, and the loop reads it on every pass.
        BattleData.Instance.battleDefenderActionPowerData = new BattleData.BattleActionPowerData(true, tacticsMes.playerPower);

        StartCoroutine(BeginDefenderPlayerAutoTactics(tacticsMes.tacticsList));
    }

    void SetArenaDefenderAutoTactics()
    {
        var tacticsMes = BattleData.Instance.battleStartArenaData.enemyTactic;

        if (tacticsMes == null) return;

        if (tacticsMes.tacticsList.Count < 1)
        {
            return;
        }

        BattleData.Instance.battleDefenderActionPowerData = new BattleData.BattleActionPowerData(true, tacticsMes.playerPower);

        StartCoroutine(BeginDefenderPlayerAutoTactics(tacticsMes.tacticsList));
    }

    void SetResourceMineDefenderPlayerAutoTactics()
    {
        var tacticsMes = BattleData.Instance.battleStartResourceMineData.playerTactics;

        if (tacticsMes == null) return;

        if (tacticsMes.tacticsList.Count < 1)
        {
            return;
        }

        BattleData.Instance.battleDefenderActionPowerData = new BattleData.BattleActionPowerData(true, tacticsMes.playerPower);

        StartCoroutine(BeginDefenderPlayerAutoTactics(tacticsMes.tacticsList));
    }

    void SetZoneMineDefenderPlayerAutoTactics()
    {
        var tacticsMes = BattleData.Instance.battleStartZoneData.playerTactics;

        if (tacticsMes == null) return;

        if (tacticsMes.tacticsList.Count < 1)
        {
            return;
        }

        BattleData.Instance.battleDefenderActionPowerData = new BattleData.BattleActionPowerData(true, tacticsMes.playerPower);

        StartCoroutine(BeginDefenderPlayerAutoTactics(tacticsMes.tacticsList));
    }

    void SetPVPRuntimeDefenderNPCAutoTactics()
    {
        var tacticsMes = BattleData.Instance.battleStartPVPRuntimeNPCData.enemyTactic;

        if (tacticsMes == null) return;

        if (tacticsMes.tacticsList.Count < 1)
        {
            return;
        }


        BattleData.Instance.battleDefenderActionPowerData = new BattleData.BattleActionPowerData(true, tacticsMes.playerPower);

        StartCoroutine(BeginDefenderPlayerAutoTactics(tacticsMes.tacticsList));
    }

    IEnumerator BeginDefenderPlayerAutoTactics(List<rennotia.Player_Tactics_Unit> list)
    {
        // Only tactics allowed in auto battle are kept, each resolved by ID and level to its
        // config entry.
        var listTacticsData = new List<rennotia.DicTactics>();

        foreach (rennotia.Player_Tactics_Unit tacticsData in list)
        {
            if (TacticsData.Instance.IsTacticsCanUsedAutoBattle(tacticsData.tacticsID))
            {
                var dic = LocalConfigManager.Instance.getDicTactics(tacticsData.tacticsID, tacticsData.tacticsLevel);

                listTacticsData.Add(dic);
            }
        }

        // Unlike the player loop, this one has no cooldown check and no on/off flag. It ends only
        // when its list is empty or its coroutines are stopped.
        while (true)
        {
            yield return new WaitForSeconds(4.0f);

            if (listTacticsData.Count < 1)
            {
                yield break;
            }

            int availableRolePower = BattleData.Instance.battleDefenderActionPowerData.BattleActionPowerNow;

            var listTacticsNow = new List<rennotia.DicTactics>();

            foreach (rennotia.DicTactics dicTactics in listTacticsData)
            {
                // The same strict comparison applies here: power must exceed the cost.
                if (availableRolePower > BattleData.Instance.battleDefenderActionPowerData.CastCostPowerValue(
                         dicTactics))
                {
                    listTacticsNow.Add(dicTactics);
                }
            }

            if (listTacticsNow.Count < 1)
            {
                continue;
            }

            int ran = Random.Range(0, listTacticsNow.Count);

            var tacticsData = listTacticsNow[ran];

            TacticsData.ETacticsType type = TacticsData.Instance.ConvertTacticsID2Type(tacticsData.tacticsID);

            List<BattleArmyControl> listInjured = null;

            if (type == TacticsData.ETacticsType.CarePackage)
            {
                // True selects injured units on the same side that isDefender=true picks in
                // ReleaseTacticsEffect.
                listInjured = BattleData.Instance.GetInjuredBattleArmyUnits(true);

                if (listInjured.Count < 1)
                {
                    continue;
                }
            }

            ReleaseTacticsEffect(type, tacticsData, true, listInjured);

            BattleData.Instance.battleDefenderActionPowerData.ConsumeThisActionPower(tacticsData);
        }
    }


    #endregion



    #region NPC defender auto tactics

    IEnumerator BeginDefenderNPCAutoTactics()
    {
        // Without deployment info, the NPC never casts.
        if (BattleData.Instance.defenderNPCTacticsDeployInfo == null)
        {
            yield break;
        }
        // There is an extra 4 s wait before the loop, so the first NPC cast comes after at least 8
        // s.
        yield return new WaitForSeconds(4.0f);

        var listTacticsData = new List<BattleData.TacticsDeployInfo.SingleTacticsInfo>();
        foreach (BattleData.TacticsDeployInfo.SingleTacticsInfo tacticsData in BattleData.Instance.defenderNPCTacticsDeployInfo.listTactics)
        {
            if (TacticsData.Instance.IsTacticsCanUsedAutoBattle(tacticsData.tacticsID))
            {
                listTacticsData.Add(tacticsData);
            }
        }

        // The flag is shared with the introduction callback and holds the loop until that callback
        // has cast the tactic.
        bool isPauseForTacticsIntroduct = false;

        while (true)
        {
            yield return new WaitForSeconds(4.0f);

            int count = listTacticsData.Count;

            if (count < 1)
            {
                yield break;
            }

            // While instructions are paused, the loop waits frame by frame and casts nothing.
            while (BattleInstructionManager.Instance.instructionPause == true)
            {
                yield return new WaitForEndOfFrame();
            }

            int ran = Random.Range(0, count);

            BattleData.TacticsDeployInfo.SingleTacticsInfo tactics = listTacticsData[ran];

            // An exhausted tactic is removed only when it gets picked. The loop then waits another
            // 4 s before the next pick.
            if (tactics.count < 1)
            {
                listTacticsData.Remove(tactics);

                continue;
            }

            TacticsData.ETacticsType type = TacticsData.Instance.ConvertTacticsID2Type(tactics.tacticsID);

            List<BattleArmyControl> listInjured = null;

            if (type == TacticsData.ETacticsType.CarePackage)
            {
                listInjured = BattleData.Instance.GetInjuredBattleArmyUnits(true);
                if (listInjured.Count < 1)
                {
                    continue;
                }
            }

            // Casting and spending one charge are deferred into this action so that an
            // introduction can run first.
            var callback = new System.Action(() =>
            {
                ReleaseTacticsEffect(type, tactics.tacticsData, true, listInjured);

                tactics.count--;
            });

            // A true result leaves the cast to the passed lambda, which clears the flag when it
            // runs. A false result means the cast happens right away below.
            isPauseForTacticsIntroduct = BattleDefenderIntroduction.IsShouldIntroductThisTactics(tactics.tacticsData,
                () =>
                {
                    isPauseForTacticsIntroduct = false;

                    callback();
                });

            if (!isPauseForTacticsIntroduct)
            {
                callback();  
            }

            // The loop polls each frame until the introduction's callback has cast the tactic.
            while (isPauseForTacticsIntroduct)
            {
                yield return new WaitForEndOfFrame();
            }
        }
    }
    #endregion

    /// <summary>
    /// Bombs, stun grenades and flares aim at the most crowded position of the opposing side, and
    /// paratroopers at the opposing side's last back unit. A care package aims at the most crowded
    /// of the given injured units. An unknown type only logs an error.
    /// </summary>
    void ReleaseTacticsEffect(TacticsData.ETacticsType type, rennotia.DicTactics tacticsData, bool isDefender, List<BattleArmyControl> listInjured)
    {
        switch (type)
        {
            case TacticsData.ETacticsType.AircraftBomb:
                {
                    BattleTacticsManager.Instance.SetTacticsAircraftBomb(tacticsData, BattleHelpUtil.GetCrowdedUnitsPosition(!isDefender), isDefender);

                    Debug.LogWarning("npc自动释放轰炸");
                    break;
                }
            case TacticsData.ETacticsType.Paratrooper:
                {
                    BattleTacticsManager.Instance.SetTacticsParatrooper(tacticsData, BattleHelpUtil.GetLastBackUnitPosition(!isDefender),
                        isDefender);

                    Debug.LogWarning("npc自动释放降落伞");
                    
                    break;
                }
            case TacticsData.ETacticsType.CarePackage:
                {
                    BattleTacticsManager.Instance.SetTacticsCarePackage(tacticsData,
                        BattleHelpUtil.GetCrowdedUnitsPosition(listInjured, isDefender), isDefender);


                    Debug.LogWarning("npc自动释放加血");
                    break;
                }
            case TacticsData.ETacticsType.StunGrenades:
                {
                    BattleTacticsManager.Instance.SetTacticsStunGrenades(tacticsData, BattleHelpUtil.GetCrowdedUnitsPosition(!isDefender), isDefender);


                    Debug.LogWarning("npc自动释放震爆弹");
                    break;
                }
            case TacticsData.ETacticsType.Flare:
                {
                    BattleTacticsManager.Instance.SetTacticsFlare(tacticsData, BattleHelpUtil.GetCrowdedUnitsPosition(!isDefender), isDefender);


                    Debug.LogWarning("npc自动释放照明弹");
                    break;
                }
            default:
                {
                    Debug.LogError("Error StartNPCAutoTactics invalid tactics type : " + type.ToString());
                    break;
                }
        }
    }
}
