/*
 * Places one unit on the battlefield as a protobuf-net message. It holds the unit's definition id
 * and level, integer x and z coordinates, a per-instance id and a current health. All six members
 * are optional ints whose 0 default is left off the wire, so a unit at x 0 costs no bytes for that
 * coordinate.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Unit_Position")]
  public partial class Battle_Unit_Position : global::ProtoBuf.IExtensible
  {
    public Battle_Unit_Position() {}
    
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
    /// Coordinates are ints, so a position like 12.5 cannot be held; only x and z appear, with no
    /// height member in this class.
    /// </summary>
    private int _xPosition = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"xPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int xPosition
    {
      get { return _xPosition; }
      set { _xPosition = value; }
    }
    private int _zPosition = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"zPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int zPosition
    {
      get { return _zPosition; }
      set { _zPosition = value; }
    }
    /// <summary>
    /// battleUnitInstanceID is separate from battleUnitID at tag 1, so two placed units of the same
    /// definition can share tag 1 yet differ here.
    /// </summary>
    private int _battleUnitInstanceID = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battleUnitInstanceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleUnitInstanceID
    {
      get { return _battleUnitInstanceID; }
      set { _battleUnitInstanceID = value; }
    }
    /// <summary>
    /// health here is a per-placement value at tag 6, not tied by any code to Battle_Unit.health.
    /// </summary>
    private int _health = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"health", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int health
    {
      get { return _health; }
      set { _health = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }
  }

}
