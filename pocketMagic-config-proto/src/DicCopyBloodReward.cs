/*
 * Holds four integers, id, type, num and weight at tags 1 to 4, which protobuf-net serializes as
 * varints and writes even when zero. The class does no arithmetic on weight: any weighted pick
 * across several records, and what a weight of 0 means in it, belongs to the code that uses them.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicCopyBloodReward")]
  public partial class DicCopyBloodReward : global::ProtoBuf.IExtensible
  {
    
    private int _id;
    private int _type;
    private int _num;
    private int _weight;
    
    public DicCopyBloodReward() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weight
    {
      get { return _weight; }
      set { _weight = value; }
    }

    /// <summary>
    /// Returns no extension object, so unknown fields are discarded on read.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }

  }

}
