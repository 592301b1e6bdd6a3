using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// Each record gives one reward item and count for a copy, camp and difficulty combination.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicActivityCopy")]
  public class DicActivityCopy : IExtensible
  {
    private int _copyID;
    [ProtoMember(1, IsRequired = true, Name=@"copyID", DataFormat = DataFormat.TwosComplement)]
    public int copyID
    {
      get { return _copyID; }
      set { _copyID = value; }
    }
    private int _camp;
    /// <summary>
    /// camp and difficult are integer codes whose ranges this class does not check.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"camp", DataFormat = DataFormat.TwosComplement)]
    public int camp
    {
      get { return _camp; }
      set { _camp = value; }
    }
    private int _difficult;
    [ProtoMember(3, IsRequired = true, Name=@"difficult", DataFormat = DataFormat.TwosComplement)]
    public int difficult
    {
      get { return _difficult; }
      set { _difficult = value; }
    }
    private int _itemId;
    [ProtoMember(4, IsRequired = true, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private int _num;
    /// <summary>
    /// num is serialized even when it is zero because the member is required.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }

    /// <summary>
    /// Unknown fields are lost on a round trip since no extension object exists.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
