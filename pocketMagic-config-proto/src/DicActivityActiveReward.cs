using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// Each record ties one reward item and amount to a step and a needActive threshold.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicActivityActiveReward")]
  public class DicActivityActiveReward : IExtensible
  {
    private int _step;
    [ProtoMember(1, IsRequired = true, Name=@"step", DataFormat = DataFormat.TwosComplement)]
    public int step
    {
      get { return _step; }
      set { _step = value; }
    }
    private int _itemID;
    [ProtoMember(2, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
    public int itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private int _num;
    [ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private int _needActive;
    /// <summary>
    /// needActive is serialized as a varint, so a negative threshold costs ten bytes.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"needActive", DataFormat = DataFormat.TwosComplement)]
    public int needActive
    {
      get { return _needActive; }
      set { _needActive = value; }
    }

    /// <summary>
    /// The null extension object means extra fields from the source data are not preserved.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
