/// <summary>
/// Pvp_Match_Req.matchOpcode: start matching or cancel it. Numbered from 1 as the other
/// Pvp*OpcodeEnum values of the protocol are.
/// </summary>
public enum PvpMatchOpcodeEnum
{
    PVP_MATCH_OPCODE_GO = 1,
    PVP_MATCH_OPCODE_CANCELMATCH = 2
}
