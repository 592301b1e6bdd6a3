/*
 * Carries a count of units for one unit definition and level as a protobuf-net message of three
 * optional ints, each omitted from the wire when 0.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Unit_Start_Mes")]
  public partial class Battle_Unit_Start_Mes : global::ProtoBuf.IExtensible
  {
    public Battle_Unit_Start_Mes() {}
    
    private int _battleUnitID = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleUnitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleUnitID
    {
      get { return _battleUnitID; }
      set { _battleUnitID = value; }
    }
    private int _unitLevel = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unitLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unitLevel
    {
      get { return _unitLevel; }
      set { _unitLevel = value; }
    }
    /// <summary>
    /// unitNum at tag 3 is not limited here; a value of 0 is not written and reads back as 0, while
    /// a negative count is accepted and costs ten bytes as a varint.
    /// </summary>
    private int _unitNum = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"unitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unitNum
    {
      get { return _unitNum; }
      set { _unitNum = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }
  }

}
