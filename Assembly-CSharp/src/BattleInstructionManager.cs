/*
 * Keeps one standing order for each side of a battle, attacker and defender, and applies it to
 * that side's armies through the two property setters. Each setter also makes every army rerun
 * PrePareTask, so its tasks follow the new order. BeforeBattleStart and OnBattleStart choose the
 * starting orders from the formation and battle type, and SetInstructionPause moves every army to
 * Idle and back. UI input reaches the attacker side, and in runtime PVP the opponent's order
 * reaches the defender side from the server.
 */
using UnityEngine;

public class BattleInstructionManager : MonoBehaviour 
{
    static BattleInstructionManager instance = null;

    /// <summary>
    /// Created on first read by adding this component to a new GameObject; later reads return the
    /// same component unless Unity has destroyed it, in which case the next read builds another.
    /// </summary>
    public static BattleInstructionManager Instance
    {
        get 
        {
            if (instance == null)
            {
                GameObject go = new GameObject("BattleInstructionManager");
                instance = go.AddComponent(typeof(BattleInstructionManager)) as BattleInstructionManager;
            }
            return instance;
        }
    }

    /// <summary>
    /// Side-wide orders. Each army still keeps its own battleInstructionType, which the setters
    /// overwrite only under the rule described in the setter.
    /// </summary>
    EBattleInstructionType attackerInstructionType;
    EBattleInstructionType defenderInstructionType;

    public EBattleInstructionType AttackerInstructionType
    {
        set
        {
            attackerInstructionType = value;

            // An army's own order is replaced only when both the new side order and the army's
            // current order are not Default. For example, setting ForceAttack turns an army on
            // ForceDefend into ForceAttack, but an army on Default stays on Default. Setting
            // Default changes no army, yet PrePareTask still runs for every army.
            foreach (BattleArmyControl armyControl in BattleData.Instance.listArmyControlAttacker)
            {
                if (attackerInstructionType != EBattleInstructionType.Default
                    && armyControl.battleInstructionType != EBattleInstructionType.Default)
                {
                    armyControl.battleInstructionType = attackerInstructionType;                    
                }

                // Unlike the defender loop, this calls PrePareTask without a null check, so every
                // attacker army needs a taskControl by the time this setter runs.
                armyControl.taskControl.PrePareTask();
            }

            // Only the attacker setter raises BattleInstructionUpdate; defender changes are not
            // announced.
            ObserverManager.Instance.Notify(ObserverManager.EType.BattleInstructionUpdate);
        }
        get
        {
            return attackerInstructionType;
        }
    }

    public EBattleInstructionType DefenderInstructionType
    {
        set
        {
            defenderInstructionType = value;

            foreach (BattleArmyControl armyControl in BattleData.Instance.listArmyControlDefender)
            {
                if (defenderInstructionType != EBattleInstructionType.Default
                    && armyControl.battleInstructionType != EBattleInstructionType.Default)
                {
                    armyControl.battleInstructionType = defenderInstructionType;
                }

                // Armies without a taskControl still get the new order but skip the task rebuild.
                if (armyControl.taskControl != null)
                {
                    armyControl.taskControl.PrePareTask();
                }
            }
        }
        get
        {
            return defenderInstructionType;
        }
    }

    /// <summary>
    /// For these four formation types the defender side is put on ForceAttack at once; any other
    /// formation leaves the defender order unchanged.
    /// </summary>
    public void BeforeBattleStart()
    {
        switch (BattleData.Instance.formationType)
        {
            case BattleData.EFormationType.ResourceMineFormation:
            case BattleData.EFormationType.ArenaFormation:
            case BattleData.EFormationType.CorpsBattleFormation:
            case BattleData.EFormationType.ZoneMineFormation:
                {
                    DefenderInstructionType = EBattleInstructionType.ForceAttack;
                    break;
                }
        }
    }

    /// <summary>
    /// Most battle types put both sides on ForceAttack. Several types leave the defender on
    /// Default, so defender armies keep their own orders, and BloodDefend and EliteCopy put the
    /// attacker on ForceDefend. Battle types without a case keep the orders set earlier.
    /// </summary>
    public void OnBattleStart()
    {
        switch (BattleData.Instance.battleType)
        {
            case BattleData.EBattleType.PVE:
                {
                    // Attackers get ForceDefend only when all four checks hold: a normal copy, the
                    // copy flagged by IsThisNormalCopyIndex3, guides enabled and the guide step
                    // list not finished.
                    if(CopyData.selectCopyType == CopyData.ECopyType.normalCopy
                        && CopyData.Instance.IsThisNormalCopyIndex3
                        && GuideManager2.instance.ableGuide
                        && !GuideManager2.instance.mGuideStepListForBuLei.IsEnd)
                    {
                        this.AttackerInstructionType = EBattleInstructionType.ForceDefend;
                    }
                    else
                    {
                        this.AttackerInstructionType = EBattleInstructionType.ForceAttack;
                    }
                    this.DefenderInstructionType = EBattleInstructionType.Default;
                    break;
                }
            case BattleData.EBattleType.PVP_Semi_Auto:
                {                   
                    AttackerInstructionType = EBattleInstructionType.ForceAttack;
                    DefenderInstructionType = EBattleInstructionType.ForceAttack;
                    break;
                }
            case BattleData.EBattleType.ResourceMine:
                {
                    AttackerInstructionType = EBattleInstructionType.ForceAttack;

                    if (BattleData.Instance.battleStartResourceMineData.isPlayer)
                    {
                        // The stored int is cast straight to the enum, so its values must match
                        // EBattleInstructionType. A stored Default falls back to ForceAttack, and
                        // any other value is used as is.
                        EBattleInstructionType eInstruction = (EBattleInstructionType)BattleData.Instance.battleStartResourceMineData.commanderInstruction;
                        
                        if (eInstruction != EBattleInstructionType.Default)
                        {
                            DefenderInstructionType = eInstruction; 
                        }
                        else
                        {
                            DefenderInstructionType = EBattleInstructionType.ForceAttack;
                        }
                    }
                    else
                    {
                        DefenderInstructionType = EBattleInstructionType.Default;
                    }
                    break;
                }
			case BattleData.EBattleType.WarlordWithPlayer:
                {
                    AttackerInstructionType = EBattleInstructionType.ForceAttack;
                    DefenderInstructionType = EBattleInstructionType.ForceAttack;
                    break;
                }
			case BattleData.EBattleType.ZoneMine:
			{
				AttackerInstructionType = EBattleInstructionType.ForceAttack;

				// Same mapping as ResourceMine, except that missing zone data also falls back to
				// ForceAttack.
				if (BattleData.Instance.battleStartZoneData != null)
				{
					EBattleInstructionType eInstruction = (EBattleInstructionType)BattleData.Instance.battleStartZoneData.commanderInstruction;
					
					if (eInstruction != EBattleInstructionType.Default)
					{
						DefenderInstructionType = eInstruction; 
					}
					else
					{
						DefenderInstructionType = EBattleInstructionType.ForceAttack;
					}
				}
				else
				{
					DefenderInstructionType = EBattleInstructionType.ForceAttack;
				}
				break;
			}
		case BattleData.EBattleType.CorpsBattle:
			{
				AttackerInstructionType = EBattleInstructionType.ForceAttack;
				DefenderInstructionType = EBattleInstructionType.ForceAttack;
				break;
			}
		case BattleData.EBattleType.WarlordWithNPC:
			{
				AttackerInstructionType = EBattleInstructionType.ForceAttack;
				DefenderInstructionType = EBattleInstructionType.ForceAttack;
				break;
			}
            case BattleData.EBattleType.FuckJapanese:
                {
                    AttackerInstructionType = EBattleInstructionType.ForceAttack;
                    DefenderInstructionType = EBattleInstructionType.Default;
                    break;
                }
			case BattleData.EBattleType.BloodDefend:
			{
				DefenderInstructionType = EBattleInstructionType.ForceAttack;
				AttackerInstructionType = EBattleInstructionType.ForceDefend;
				break;
			}
		case BattleData.EBattleType.EliteCopy:
			{
				DefenderInstructionType = EBattleInstructionType.ForceAttack;
				AttackerInstructionType = EBattleInstructionType.ForceDefend;
				break;
			}
		case BattleData.EBattleType.Arena:
			{
				DefenderInstructionType = EBattleInstructionType.ForceAttack;
				AttackerInstructionType = EBattleInstructionType.ForceAttack;
				break;
			}
		case BattleData.EBattleType.BossBattle:
			{
				DefenderInstructionType = EBattleInstructionType.ForceAttack;
				AttackerInstructionType = EBattleInstructionType.ForceAttack;
				break;
			}
		case BattleData.EBattleType.FactionBattle:
			{
				DefenderInstructionType = EBattleInstructionType.ForceAttack;
				AttackerInstructionType = EBattleInstructionType.ForceAttack;
				break;
			}
        }
    }

    public bool instructionPause = false;
    /// <summary>
    /// Pausing saves each army's order in lastBattleInstructionType and sets Idle; resuming copies
    /// the saved order back. The early return matters: a second pause would save Idle over the real
    /// order, and armies would then stay idle after resuming.
    /// </summary>
    public void SetInstructionPause(bool pause)
    {
        if (instructionPause == pause)
            return;

        instructionPause = pause;

        if (pause)
        {
            foreach (BattleArmyControl armyControl in BattleData.Instance.listArmyControlDefender)
            {
                armyControl.lastBattleInstructionType = armyControl.battleInstructionType;
                armyControl.battleInstructionType = EBattleInstructionType.Idle;
                if (armyControl.taskControl != null)
                {
                    armyControl.taskControl.PrePareTask();
                }
            }

            foreach (BattleArmyControl armyControl in BattleData.Instance.listArmyControlAttacker)
            {
                armyControl.lastBattleInstructionType = armyControl.battleInstructionType;
                armyControl.battleInstructionType = EBattleInstructionType.Idle;
                armyControl.taskControl.PrePareTask();
            }
        }
        else
        {
            foreach (BattleArmyControl armyControl in BattleData.Instance.listArmyControlDefender)
            {
                armyControl.battleInstructionType = armyControl.lastBattleInstructionType;
                if (armyControl.taskControl != null)
                {
                    armyControl.taskControl.PrePareTask();
                }
            }

            foreach (BattleArmyControl armyControl in BattleData.Instance.listArmyControlAttacker)
            {
                armyControl.battleInstructionType = armyControl.lastBattleInstructionType;
                armyControl.taskControl.PrePareTask();
            }
        }
    }

    /// <summary>
    /// The order is applied locally first. Only in runtime PVP is it also sent as its int value,
    /// the same form PVPRuntimeDefenderInstructionFromServer casts back to the enum.
    /// </summary>
    public void SetAttackerInstructionFromUI(EBattleInstructionType instruction)
    {
        AttackerInstructionType = instruction;
        if(BattleData.Instance.IsBattleTypePVPRuntime)
        {
            PVPRuntimeData.Instance.PVPRuntimeSyncInstruction2Server((int)instruction);
        }
    }

    public void PVPRuntimeDefenderInstructionFromServer(rennotia.Pvp_Sync_Command_Notify_Res res)
    {
        // The opponent's command id passes through the same override rule and task rebuild as a
        // local change.
        DefenderInstructionType = (EBattleInstructionType)res.commandId;
    }

}
