using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// Unlike the charge and consume tables, the start and end times here are strings that need
  /// parsing before use.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicActivityStrength")]
  public class DicActivityStrength : IExtensible
  {
    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _startTime;
    /// <summary>
    /// The string format is not checked during serialization.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"startTime", DataFormat = DataFormat.Default)]
    public string startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    }
    private string _endTime;
    [ProtoMember(3, IsRequired = true, Name=@"endTime", DataFormat = DataFormat.Default)]
    public string endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }

    /// <summary>
    /// A null extension object drops any unknown fields.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
