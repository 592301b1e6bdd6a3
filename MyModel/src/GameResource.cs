using ProtoBuf;
namespace rennotia
{
    /// <summary>
    /// Config item ids of resources; the diamond item is 888000005.
    /// </summary>
    [ProtoContract(Name = @"GameResource")]
    public enum GameResource
    {
        [ProtoEnum(Name = @"RESOURCE_DIAMOND_IN_APP", Value = 888000005)]
        RESOURCE_DIAMOND_IN_APP = 888000005
    }
}
