/*
 * Holds one five-value record that protobuf-net reads and writes: id and level at tags 1 and 2,
 * the integer costs costSand and costGnpwdr at tags 3 and 4, and the string showName at tag 5.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicCopyBloodConoInfo")]
  public partial class DicCopyBloodConoInfo : global::ProtoBuf.IExtensible
  {
    
    private int _id;
    private int _level;
    private int _costSand;
    private int _costGnpwdr;
    private string _showName;
    
    public DicCopyBloodConoInfo() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    
    /// <summary>
    /// Costs are plain signed ints with no range check; a negative cost would still serialize,
    /// taking ten bytes as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"costSand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int costSand
    {
      get { return _costSand; }
      set { _costSand = value; }
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"costGnpwdr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int costGnpwdr
    {
      get { return _costGnpwdr; }
      set { _costGnpwdr = value; }
    }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"showName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string showName
    {
      get { return _showName; }
      set { _showName = value; }
    }

    /// <summary>
    /// No unknown-tag storage is provided, so extra fields present in the input are discarded on
    /// read.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }

  }

}
