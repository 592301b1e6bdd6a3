/*
 * Holds one record of ten values, an id, a unit id, a flag, a count, a scale and five strings,
 * which protobuf-net fills through the setters by tags 1 to 10. Positions and angles are stored as
 * text in blockhousePos, pos1, angle1, pos2 and angle2. Nothing here parses them, so their format
 * is set by the code that reads the record.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicCopyBloodCono")]
  public partial class DicCopyBloodCono : global::ProtoBuf.IExtensible
  {
    
    private int _id;
    private int _unitId;
    private bool _isOwn;
    private string _blockhousePos;
    private int _num;
    private float _scale;
    private string _pos1;
    private string _angle1;
    private string _pos2;
    private string _angle2;
    
    public DicCopyBloodCono() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"unitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unitId
    {
      get { return _unitId; }
      set { _unitId = value; }
    }
    
    /// <summary>
    /// A bool in the default format is a varint 0 or 1; because IsRequired is set, it is written
    /// even when false, as the two bytes 0x18 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isOwn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isOwn
    {
      get { return _isOwn; }
      set { _isOwn = value; }
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"blockhousePos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string blockhousePos
    {
      get { return _blockhousePos; }
      set { _blockhousePos = value; }
    }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    
    /// <summary>
    /// FixedSize stores the float as four raw IEEE 754 bytes under wire type 5, so the key (6
    /// &lt;&lt; 3) | 5 = 53 plus four bytes makes five bytes for any value, 1.0 and 0.25 alike.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float scale
    {
      get { return _scale; }
      set { _scale = value; }
    }
    
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"pos1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string pos1
    {
      get { return _pos1; }
      set { _pos1 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"angle1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string angle1
    {
      get { return _angle1; }
      set { _angle1 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"pos2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string pos2
    {
      get { return _pos2; }
      set { _pos2 = value; }
    }
    
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"angle2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string angle2
    {
      get { return _angle2; }
      set { _angle2 = value; }
    }

    /// <summary>
    /// Unknown tags are discarded on read, since no extension object is supplied.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }

  }

}
