using ProtoBuf;
namespace rennotia
{
    /// <summary>
    /// Result code carried in errorCode; 10000 is success.
    /// </summary>
    [ProtoContract(Name = @"PacketErrorCodeEnum")]
    public enum PacketErrorCodeEnum
    {
        [ProtoEnum(Name = @"Code_OK", Value = 10000)]
        Code_OK = 10000
    }
}
