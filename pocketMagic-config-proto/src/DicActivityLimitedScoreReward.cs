using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// This table mirrors the ranking reward table, with score at field 2 instead of ranking.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicActivityLimitedScoreReward")]
  public class DicActivityLimitedScoreReward : IExtensible
  {
    private int _ID;
    [ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = DataFormat.TwosComplement)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private int _score;
    /// <summary>
    /// score is required and is written even when it is zero.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private int _rewardItem;
    [ProtoMember(3, IsRequired = true, Name=@"rewardItem", DataFormat = DataFormat.TwosComplement)]
    public int rewardItem
    {
      get { return _rewardItem; }
      set { _rewardItem = value; }
    }

    /// <summary>
    /// Returning null means unrecognized fields are dropped on read.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
