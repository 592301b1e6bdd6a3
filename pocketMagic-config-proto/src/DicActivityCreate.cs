using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// Each record maps a day number to one reward item and count.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicActivityCreate")]
  public class DicActivityCreate : IExtensible
  {
    private int _day;
    [ProtoMember(1, IsRequired = true, Name=@"day", DataFormat = DataFormat.TwosComplement)]
    public int day
    {
      get { return _day; }
      set { _day = value; }
    }
    private int _ItemId;
    /// <summary>
    /// The wire name ItemId is capitalized here, unlike itemId in the other tables. Only the field
    /// number 2 matters for binary data.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
    public int ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }
    private int _num;
    [ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }

    /// <summary>
    /// No extension object, so extra fields are dropped.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
