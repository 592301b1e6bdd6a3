/*
 * Holds three integers, Date, ItemId and Num at tags 1 to 3, each written by protobuf-net as a
 * varint even when zero.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicDailySignReward")]
  public partial class DicDailySignReward : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Date is a plain int with no date type or check; the class treats it like any other number,
    /// and its meaning is set by the code that reads the record.
    /// </summary>
    private int _Date;
    private int _ItemId;
    private int _Num;
    
    public DicDailySignReward() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Date
    {
      get { return _Date; }
      set { _Date = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Num
    {
      get { return _Num; }
      set { _Num = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }

  }

}
