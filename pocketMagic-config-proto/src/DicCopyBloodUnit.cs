/*
 * Holds one four-integer record, id, camp, unitId and num at tags 1 to 4, which protobuf-net
 * creates through the parameterless constructor and fills by tag.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicCopyBloodUnit")]
  public partial class DicCopyBloodUnit : global::ProtoBuf.IExtensible
  {
    
    private int _id;
    private int _camp;
    private int _unitId;
    /// <summary>
    /// Like the others, num is a signed int with no range check; a negative count is stored as is
    /// and encodes as ten varint bytes.
    /// </summary>
    private int _num;
    
    public DicCopyBloodUnit() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int camp
    {
      get { return _camp; }
      set { _camp = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"unitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unitId
    {
      get { return _unitId; }
      set { _unitId = value; }
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }

    /// <summary>
    /// Fields with tags outside 1 to 4 are dropped on read, since no extension object is returned.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }

  }

}
