/*
 * Holds one record of fourteen integers: id, camp, boxNum and battleLevel at tags 1 to 4, then
 * five unitID/unitNum pairs at tags 5 to 14. Each pair is two independent properties with adjacent
 * tags, unitIDn at tag 2n + 3 and unitNumn at tag 2n + 4, so pair 3 uses tags 9 and 10. Nothing in
 * the class ties an ID to its count or marks a slot as unused; any such meaning has to come from
 * the code reading the record.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicCopyBloodInfo")]
  public partial class DicCopyBloodInfo : global::ProtoBuf.IExtensible
  {
    
    private int _id;
    private int _camp;
    private int _boxNum;
    private int _battleLevel;
    /// <summary>
    /// All five pairs are required, so every record carries ten unit values even when a slot holds
    /// 0 and 0; each zero costs two bytes, a one-byte key plus 0x00.
    /// </summary>
    private int _unitID1;
    private int _unitNum1;
    private int _unitID2;
    private int _unitNum2;
    private int _unitID3;
    private int _unitNum3;
    private int _unitID4;
    private int _unitNum4;
    private int _unitID5;
    private int _unitNum5;
    
    public DicCopyBloodInfo() {}
    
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
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"boxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int boxNum
    {
      get { return _boxNum; }
      set { _boxNum = value; }
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"battleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleLevel
    {
      get { return _battleLevel; }
      set { _battleLevel = value; }
    }
    
    /// <summary>
    /// A sixth pair would need new tags from 15 upward; tag 15 still has a one-byte key, but tag 16
    /// and later take two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"unitID1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unitID1
    {
      get { return _unitID1; }
      set { _unitID1 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"unitNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unitNum1
    {
      get { return _unitNum1; }
      set { _unitNum1 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"unitID2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unitID2
    {
      get { return _unitID2; }
      set { _unitID2 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"unitNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unitNum2
    {
      get { return _unitNum2; }
      set { _unitNum2 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"unitID3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unitID3
    {
      get { return _unitID3; }
      set { _unitID3 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"unitNum3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unitNum3
    {
      get { return _unitNum3; }
      set { _unitNum3 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"unitID4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unitID4
    {
      get { return _unitID4; }
      set { _unitID4 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"unitNum4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unitNum4
    {
      get { return _unitNum4; }
      set { _unitNum4 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"unitID5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unitID5
    {
      get { return _unitID5; }
      set { _unitID5 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"unitNum5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unitNum5
    {
      get { return _unitNum5; }
      set { _unitNum5 = value; }
    }

    /// <summary>
    /// Unknown tags are not kept, because no extension object is returned.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }

  }

}
