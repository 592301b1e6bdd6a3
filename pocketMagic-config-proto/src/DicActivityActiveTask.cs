using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// Each record holds a task id, a type code, a count and the rewardActive amount it grants.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicActivityActiveTask")]
  public class DicActivityActiveTask : IExtensible
  {
    private int _taskId;
    [ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = DataFormat.TwosComplement)]
    public int taskId
    {
      get { return _taskId; }
      set { _taskId = value; }
    }
    private int _type;
    /// <summary>
    /// type is a bare int code. Its meaning is not defined in this class.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _num;
    [ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private int _rewardActive;
    /// <summary>
    /// rewardActive is required, so a zero value is still written.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"rewardActive", DataFormat = DataFormat.TwosComplement)]
    public int rewardActive
    {
      get { return _rewardActive; }
      set { _rewardActive = value; }
    }

    /// <summary>
    /// Returning null discards unrecognized fields on deserialization.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
