/*
 * Holds an id with two reward amounts, rewardSand at tag 2 and rewardGnpwdr at tag 3, all signed
 * ints that protobuf-net writes as varints even when zero.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicCopyBloodSettlement")]
  public partial class DicCopyBloodSettlement : global::ProtoBuf.IExtensible
  {
    
    private int _id;
    /// <summary>
    /// A value up to 127 fits in one varint byte, so a record with id 1 and both amounts at 100
    /// serializes to 6 bytes: three one-byte keys and three one-byte values.
    /// </summary>
    private int _rewardSand;
    private int _rewardGnpwdr;
    
    public DicCopyBloodSettlement() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rewardSand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardSand
    {
      get { return _rewardSand; }
      set { _rewardSand = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rewardGnpwdr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardGnpwdr
    {
      get { return _rewardGnpwdr; }
      set { _rewardGnpwdr = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }

  }

}
