/*
 * Holds a copyID, the three strings copyNPCInfo, trenchNPCInfo and blockHouseNPCInfo, and the
 * integer npccostTroops under tags 1 to 5, read and written by protobuf-net. The strings are kept
 * as raw text; nothing in the class parses or validates them.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicCopyNPC")]
  public partial class DicCopyNPC : global::ProtoBuf.IExtensible
  {
    
    private int _copyID;
    private string _copyNPCInfo;
    private string _trenchNPCInfo;
    private string _blockHouseNPCInfo;
    private int _npccostTroops;
    
    public DicCopyNPC() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"copyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyID
    {
      get { return _copyID; }
      set { _copyID = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"copyNPCInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string copyNPCInfo
    {
      get { return _copyNPCInfo; }
      set { _copyNPCInfo = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"trenchNPCInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string trenchNPCInfo
    {
      get { return _trenchNPCInfo; }
      set { _trenchNPCInfo = value; }
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"blockHouseNPCInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string blockHouseNPCInfo
    {
      get { return _blockHouseNPCInfo; }
      set { _blockHouseNPCInfo = value; }
    }
    
    /// <summary>
    /// DicCopyNPCDebug has no field for tag 5; its tags 1 to 4 have the same numbers and types as
    /// here, so those four values are read the same way by either type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"npccostTroops", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int npccostTroops
    {
      get { return _npccostTroops; }
      set { _npccostTroops = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }

  }

}
