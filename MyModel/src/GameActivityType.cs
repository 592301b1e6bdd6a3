using ProtoBuf;
namespace rennotia
{
    /// <summary>
    /// Activity ids by kind; the slot machine is activity 22.
    /// </summary>
    [ProtoContract(Name = @"GameActivityType")]
    public enum GameActivityType
    {
        [ProtoEnum(Name = @"GAME_ACTIVITY_TYPE_SLOT", Value = 22)]
        GAME_ACTIVITY_TYPE_SLOT = 22
    }
}
