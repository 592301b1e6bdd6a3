/*
 * Moves a paratrooper by lerp from its spawn point toward targetPosition. `time` grows by 0.6 per
 * second, so a descent takes about 1.67 s. Once `time` passes 1 and the battle is running, the
 * carried army unit is registered with the battle as an attacker or a defender, given an
 * instruction, initialised and set to prepare its tasks. If the battle has ended, the unit is
 * destroyed instead. In either case the callback is told and the paratrooper destroys itself.
 */
using UnityEngine;

public class AircraftSingleParatrooper : MonoBehaviour {

    public Vector3 targetPosition;

    public Vector3 sourcePosition;

    private float time;

    private float speed = 0.6f;

    public BattleArmyControl armyControl;

    private System.Action<AircraftSingleParatrooper> callback;

    TacticsParatrooper.LocalPosition2Land tempInfo;

    public void Initialize(TacticsParatrooper.LocalPosition2Land tempInfo, System.Action<AircraftSingleParatrooper> callback)
    {
        // The start point is read here, so the transform must already be placed before Initialize
        // is called.
        sourcePosition = transform.position;

        this.tempInfo = tempInfo;

        this.callback = callback;
    }

    void Update()
    {
        time += Time.deltaTime * speed;

        if (time > 1)
        {
            if (BattleData.Instance.isBattleOn)
            {
                transform.position = targetPosition;

                // The army is detached before this object is destroyed, since a destroyed parent
                // takes its children with it.
                armyControl.transform.parent = null;

                if (!armyControl.armyData.isDefender)
                {
                    armyControl.battleInstructionType = BattleInstructionManager.Instance.AttackerInstructionType;

                    BattleData.Instance.DoAddAttackerControl(armyControl, tempInfo.instanceID);
                }
                else
                {
                    armyControl.battleInstructionType = EBattleInstructionType.ForceAttack;

                    BattleData.Instance.DoAddDefenderControl(armyControl, tempInfo.instanceID);
                }

                // While instructions are paused, the chosen instruction is stored in
                // lastBattleInstructionType and the unit idles.
                if (BattleInstructionManager.Instance.instructionPause == true)
                {
                    armyControl.lastBattleInstructionType = armyControl.battleInstructionType;
                    armyControl.battleInstructionType =  EBattleInstructionType.Idle;
                }


                armyControl.initialPosition = targetPosition;

                armyControl.initialRotation = transform.localEulerAngles;

                armyControl.Initialize();

                // In PVP runtime battles only attacker units prepare their tasks here.
                if (BattleData.Instance.IsBattleTypePVPRuntime)
                {
                    if (armyControl.armyData.isDefender)
                    {

                    }
                    else
                    {
                        armyControl.taskControl.PrePareTask();
                    }
                }
                else
                {
                    armyControl.taskControl.PrePareTask();
                }
            }
            else
            {
                Destroy(this.armyControl.gameObject);
            }

            // This runs on both branches, so the owner's landing count always drops once per
            // paratrooper.
            callback(this);
            
            Destroy(this.gameObject);
        }

        // This also runs on the landing frame. Vector3.Lerp clamps t to 1, so the position rests
        // on the target.
        transform.position = Vector3.Lerp(sourcePosition, targetPosition, time);
    }
}
