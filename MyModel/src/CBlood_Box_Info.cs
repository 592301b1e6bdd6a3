/*
 * Describes one reward as three required ints, rewardType, rewardNum and value, which protobuf-net
 * always writes, even when 0.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CBlood_Box_Info")]
  public partial class CBlood_Box_Info : global::ProtoBuf.IExtensible
  {
    public CBlood_Box_Info() {}
    
    private int _rewardType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardType
    {
      get { return _rewardType; }
      set { _rewardType = value; }
    }
    private int _rewardNum;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rewardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardNum
    {
      get { return _rewardNum; }
      set { _rewardNum = value; }
    }
    /// <summary>
    /// Inside the setter, value is the implicit setter parameter, not this property, so _value =
    /// value stores the incoming argument.
    /// </summary>
    private int _value;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int value
    {
      get { return _value; }
      set { _value = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }
  }

}
