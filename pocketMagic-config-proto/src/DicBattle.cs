using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// Nine required fields are defined here. battleName and battleDes are int ids, not text.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicBattle")]
  public class DicBattle : IExtensible
  {
    private int _battleID;
    /// <summary>
    /// battleID is field 1, and the field numbers must stay fixed for existing data to read
    /// correctly.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"battleID", DataFormat = DataFormat.TwosComplement)]
    public int battleID
    {
      get { return _battleID; }
      set { _battleID = value; }
    }
    private int _battleType;
    [ProtoMember(2, IsRequired = true, Name=@"battleType", DataFormat = DataFormat.TwosComplement)]
    public int battleType
    {
      get { return _battleType; }
      set { _battleType = value; }
    }
    private int _tipsMap;
    [ProtoMember(3, IsRequired = true, Name=@"tipsMap", DataFormat = DataFormat.TwosComplement)]
    public int tipsMap
    {
      get { return _tipsMap; }
      set { _tipsMap = value; }
    }
    private int _campID;
    [ProtoMember(4, IsRequired = true, Name=@"campID", DataFormat = DataFormat.TwosComplement)]
    public int campID
    {
      get { return _campID; }
      set { _campID = value; }
    }
    private int _battleName;
    /// <summary>
    /// battleName is an integer, so it holds a numeric key rather than the display string.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"battleName", DataFormat = DataFormat.TwosComplement)]
    public int battleName
    {
      get { return _battleName; }
      set { _battleName = value; }
    }
    private int _requireRoleLevel;
    /// <summary>
    /// requireRoleLevel is not range-checked here, so a negative value is stored as given and costs
    /// ten bytes.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name=@"requireRoleLevel", DataFormat = DataFormat.TwosComplement)]
    public int requireRoleLevel
    {
      get { return _requireRoleLevel; }
      set { _requireRoleLevel = value; }
    }
    private int _battleDes;
    [ProtoMember(7, IsRequired = true, Name=@"battleDes", DataFormat = DataFormat.TwosComplement)]
    public int battleDes
    {
      get { return _battleDes; }
      set { _battleDes = value; }
    }
    private string _battleThumbPicmap;
    /// <summary>
    /// battleThumbPicmap and weather are the only string fields in this table.
    /// </summary>
    [ProtoMember(8, IsRequired = true, Name=@"battleThumbPicmap", DataFormat = DataFormat.Default)]
    public string battleThumbPicmap
    {
      get { return _battleThumbPicmap; }
      set { _battleThumbPicmap = value; }
    }
    private string _weather;
    [ProtoMember(9, IsRequired = true, Name=@"weather", DataFormat = DataFormat.Default)]
    public string weather
    {
      get { return _weather; }
      set { _weather = value; }
    }

    /// <summary>
    /// Returning null drops fields this class does not declare.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
