/*
 * Holds the same first four values as DicCopyNPC, copyID and three strings under tags 1 to 4 with
 * the same Name texts, but no fifth field. Because protobuf-net matches by tag, bytes written from
 * DicCopyNPC and read as this type keep those four values and drop tag 5, since no extension
 * object is returned to hold it.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicCopyNPCDebug")]
  public partial class DicCopyNPCDebug : global::ProtoBuf.IExtensible
  {
    
    private int _copyID;
    private string _copyNPCInfo;
    private string _trenchNPCInfo;
    private string _blockHouseNPCInfo;
    
    public DicCopyNPCDebug() {}
    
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

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }

  }

}
