using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// Fields 6 and 7 are strings, and the rest are varint ints.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicActivityItem")]
  public class DicActivityItem : IExtensible
  {
    private int _itemID;
    [ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public int itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private int _rare;
    /// <summary>
    /// rare, campID and type are plain int codes with no range check here.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"rare", DataFormat = DataFormat.TwosComplement)]
    public int rare
    {
      get { return _rare; }
      set { _rare = value; }
    }
    private int _campID;
    [ProtoMember(3, IsRequired = true, Name=@"campID", DataFormat = DataFormat.TwosComplement)]
    public int campID
    {
      get { return _campID; }
      set { _campID = value; }
    }
    private int _type;
    [ProtoMember(4, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _num;
    [ProtoMember(5, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private string _desc;
    /// <summary>
    /// The string members are required, so they are expected to be present in the serialized data.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name=@"desc", DataFormat = DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private string _icon;
    [ProtoMember(7, IsRequired = true, Name=@"icon", DataFormat = DataFormat.Default)]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private int _wordConfig;
    /// <summary>
    /// wordConfig is a numeric reference held as an int rather than as text.
    /// </summary>
    [ProtoMember(8, IsRequired = true, Name=@"wordConfig", DataFormat = DataFormat.TwosComplement)]
    public int wordConfig
    {
      get { return _wordConfig; }
      set { _wordConfig = value; }
    }

    /// <summary>
    /// A null extension means unknown fields are not preserved.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
