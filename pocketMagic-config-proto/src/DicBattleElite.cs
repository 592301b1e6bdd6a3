using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// This table has twelve required varint fields: resources, rank, honor and diamond rewards plus
  /// a fall group.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicBattleElite")]
  public class DicBattleElite : IExtensible
  {
    private int _BattleId;
    /// <summary>
    /// The wire name BattleId is capitalized, unlike battleId in DicBattleBox. Binary data matches
    /// by field number alone.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"BattleId", DataFormat = DataFormat.TwosComplement)]
    public int BattleId
    {
      get { return _BattleId; }
      set { _BattleId = value; }
    }
    private int _campID;
    [ProtoMember(2, IsRequired = true, Name=@"campID", DataFormat = DataFormat.TwosComplement)]
    public int campID
    {
      get { return _campID; }
      set { _campID = value; }
    }
    private int _preCopyId;
    /// <summary>
    /// preCopyId refers to another record by int id. This class does not check that the id exists.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"preCopyId", DataFormat = DataFormat.TwosComplement)]
    public int preCopyId
    {
      get { return _preCopyId; }
      set { _preCopyId = value; }
    }
    private int _limitMaxTimes;
    /// <summary>
    /// limitMaxTimes is an int cap with no range check, so zero or negative values pass through
    /// unchanged.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"limitMaxTimes", DataFormat = DataFormat.TwosComplement)]
    public int limitMaxTimes
    {
      get { return _limitMaxTimes; }
      set { _limitMaxTimes = value; }
    }
    private int _rewardGold;
    /// <summary>
    /// The reward amounts in fields 5 to 11 are each required, so all seven are written even when
    /// they are zero.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"rewardGold", DataFormat = DataFormat.TwosComplement)]
    public int rewardGold
    {
      get { return _rewardGold; }
      set { _rewardGold = value; }
    }
    private int _rewardOil;
    [ProtoMember(6, IsRequired = true, Name=@"rewardOil", DataFormat = DataFormat.TwosComplement)]
    public int rewardOil
    {
      get { return _rewardOil; }
      set { _rewardOil = value; }
    }
    private int _rewardIron;
    [ProtoMember(7, IsRequired = true, Name=@"rewardIron", DataFormat = DataFormat.TwosComplement)]
    public int rewardIron
    {
      get { return _rewardIron; }
      set { _rewardIron = value; }
    }
    private int _rewardStone;
    [ProtoMember(8, IsRequired = true, Name=@"rewardStone", DataFormat = DataFormat.TwosComplement)]
    public int rewardStone
    {
      get { return _rewardStone; }
      set { _rewardStone = value; }
    }
    private int _rewardRank;
    [ProtoMember(9, IsRequired = true, Name=@"rewardRank", DataFormat = DataFormat.TwosComplement)]
    public int rewardRank
    {
      get { return _rewardRank; }
      set { _rewardRank = value; }
    }
    private int _rewardHonor;
    [ProtoMember(10, IsRequired = true, Name=@"rewardHonor", DataFormat = DataFormat.TwosComplement)]
    public int rewardHonor
    {
      get { return _rewardHonor; }
      set { _rewardHonor = value; }
    }
    private int _rewardDiamond;
    [ProtoMember(11, IsRequired = true, Name=@"rewardDiamond", DataFormat = DataFormat.TwosComplement)]
    public int rewardDiamond
    {
      get { return _rewardDiamond; }
      set { _rewardDiamond = value; }
    }
    private int _fallGroup;
    /// <summary>
    /// fallGroup is an int key into some other drop table that is not referenced here.
    /// </summary>
    [ProtoMember(12, IsRequired = true, Name=@"fallGroup", DataFormat = DataFormat.TwosComplement)]
    public int fallGroup
    {
      get { return _fallGroup; }
      set { _fallGroup = value; }
    }

    /// <summary>
    /// No extension object is kept, so extra fields in newer data are dropped.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
