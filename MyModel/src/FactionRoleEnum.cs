using ProtoBuf;
namespace rennotia
{
    /// <summary>
    /// Faction role numbers: 1 the creator (leader), 5 a plain member.
    /// </summary>
    [ProtoContract(Name = @"FactionRoleEnum")]
    public enum FactionRoleEnum
    {
        [ProtoEnum(Name = @"FactionRoleCreater", Value = 1)]
        FactionRoleCreater = 1,
        [ProtoEnum(Name = @"FactionRoleMember", Value = 5)]
        FactionRoleMember = 5
    }
}
