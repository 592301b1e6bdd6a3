using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// The level maps to three fixed item and amount pairs, stored as numbered fields instead of a
  /// repeated list.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicActivityBuilding")]
  public class DicActivityBuilding : IExtensible
  {
    private int _level;
    [ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _itemId1;
    /// <summary>
    /// The itemIdN and numN pairs occupy fields 2 to 7 in alternating order. A fourth pair would
    /// need new field numbers 8 and 9 to keep older data readable.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"itemId1", DataFormat = DataFormat.TwosComplement)]
    public int itemId1
    {
      get { return _itemId1; }
      set { _itemId1 = value; }
    }
    private int _num1;
    /// <summary>
    /// Every count is required, so an unused slot is still written, for example with item 0 and
    /// count 0.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"num1", DataFormat = DataFormat.TwosComplement)]
    public int num1
    {
      get { return _num1; }
      set { _num1 = value; }
    }
    private int _itemId2;
    [ProtoMember(4, IsRequired = true, Name=@"itemId2", DataFormat = DataFormat.TwosComplement)]
    public int itemId2
    {
      get { return _itemId2; }
      set { _itemId2 = value; }
    }
    private int _num2;
    [ProtoMember(5, IsRequired = true, Name=@"num2", DataFormat = DataFormat.TwosComplement)]
    public int num2
    {
      get { return _num2; }
      set { _num2 = value; }
    }
    private int _itemId3;
    [ProtoMember(6, IsRequired = true, Name=@"itemId3", DataFormat = DataFormat.TwosComplement)]
    public int itemId3
    {
      get { return _itemId3; }
      set { _itemId3 = value; }
    }
    private int _num3;
    [ProtoMember(7, IsRequired = true, Name=@"num3", DataFormat = DataFormat.TwosComplement)]
    public int num3
    {
      get { return _num3; }
      set { _num3 = value; }
    }

    /// <summary>
    /// No extension store is kept, so unknown fields are not retained.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
