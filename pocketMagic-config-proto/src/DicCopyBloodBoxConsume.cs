/*
 * Holds a pair of integers, count at tag 1 and consume at tag 2, which protobuf-net writes as
 * varints even when they are zero; the class applies no rule between the two.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicCopyBloodBoxConsume")]
  public partial class DicCopyBloodBoxConsume : global::ProtoBuf.IExtensible
  {
    
    private int _count;
    private int _consume;
    
    public DicCopyBloodBoxConsume() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int consume
    {
      get { return _consume; }
      set { _consume = value; }
    }

    /// <summary>
    /// No extension object is returned, so fields with unknown tags are not kept.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }

  }

}
