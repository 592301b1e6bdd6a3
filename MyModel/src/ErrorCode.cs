using ProtoBuf;
namespace rennotia
{
    /// <summary>
    /// Result code of a response; the server answers 10000 for success.
    /// </summary>
    [ProtoContract(Name = @"ErrorCode")]
    public enum ErrorCode
    {
        [ProtoEnum(Name = @"SGAPP_CODE_SUCCESS", Value = 10000)]
        SGAPP_CODE_SUCCESS = 10000
    }
}
