using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// Each record maps a ranking to one rewardItem id under its own ID key.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicActivityLimitedRankingReward")]
  public class DicActivityLimitedRankingReward : IExtensible
  {
    private int _ID;
    [ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = DataFormat.TwosComplement)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private int _ranking;
    /// <summary>
    /// ranking is a varint, so larger rank numbers take more bytes on the wire.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"ranking", DataFormat = DataFormat.TwosComplement)]
    public int ranking
    {
      get { return _ranking; }
      set { _ranking = value; }
    }
    private int _rewardItem;
    [ProtoMember(3, IsRequired = true, Name=@"rewardItem", DataFormat = DataFormat.TwosComplement)]
    public int rewardItem
    {
      get { return _rewardItem; }
      set { _rewardItem = value; }
    }

    /// <summary>
    /// No extension object is kept, so extra fields are discarded.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
