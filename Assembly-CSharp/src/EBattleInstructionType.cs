/// <summary>
/// Commander order for an army in battle. Server fields (commanderInstruction, changeAI,
/// commandId) are cast straight to it, so the numbering is fixed.
/// </summary>
public enum EBattleInstructionType
{
    Invalid = 0,
    Default = 1,
    Idle = 2,
    ForceAttack = 3,
    ForceDefend = 4
}
