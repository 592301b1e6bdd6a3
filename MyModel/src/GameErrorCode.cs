using ProtoBuf;
namespace rennotia
{
    /// <summary>
    /// Result code of a game-server response; 10000 is success.
    /// </summary>
    [ProtoContract(Name = @"GameErrorCode")]
    public enum GameErrorCode
    {
        [ProtoEnum(Name = @"Success", Value = 10000)]
        Success = 10000
    }
}
