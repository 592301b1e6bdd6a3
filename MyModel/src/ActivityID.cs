using ProtoBuf;
namespace rennotia
{
    /// <summary>
    /// Activity ids as the activity list sends them (22 the lucky slot, 26 the login count).
    /// </summary>
    [ProtoContract(Name = @"ActivityID")]
    public enum ActivityID
    {
        [ProtoEnum(Name = @"ACTIVITY_ID_DUOBAO", Value = 22)]
        ACTIVITY_ID_DUOBAO = 22,
        [ProtoEnum(Name = @"ACTIVITY_ID_LOGIN", Value = 26)]
        ACTIVITY_ID_LOGIN = 26
    }
}
