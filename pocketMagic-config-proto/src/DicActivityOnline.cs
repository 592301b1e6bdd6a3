using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// Each step pairs an online time threshold with one reward item and count.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicActivityOnline")]
  public class DicActivityOnline : IExtensible
  {
    private int _step;
    [ProtoMember(1, IsRequired = true, Name=@"step", DataFormat = DataFormat.TwosComplement)]
    public int step
    {
      get { return _step; }
      set { _step = value; }
    }
    private int _time;
    /// <summary>
    /// time is a plain int, and its unit is not stated by this class.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }
    private int _itemId;
    [ProtoMember(3, IsRequired = true, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private int _num;
    /// <summary>
    /// num is required and is serialized even when it is zero.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }

    /// <summary>
    /// Unknown fields are not kept because no extension object is created.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
