using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// Each chest ties to a battle through battleId and unlocks at a needStar count.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicBattleBox")]
  public class DicBattleBox : IExtensible
  {
    private int _boxId;
    [ProtoMember(1, IsRequired = true, Name=@"boxId", DataFormat = DataFormat.TwosComplement)]
    public int boxId
    {
      get { return _boxId; }
      set { _boxId = value; }
    }
    private int _battleId;
    /// <summary>
    /// battleId is a plain int copy of a DicBattle key. No link between the tables is enforced
    /// here.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"battleId", DataFormat = DataFormat.TwosComplement)]
    public int battleId
    {
      get { return _battleId; }
      set { _battleId = value; }
    }
    private int _needStar;
    [ProtoMember(3, IsRequired = true, Name=@"needStar", DataFormat = DataFormat.TwosComplement)]
    public int needStar
    {
      get { return _needStar; }
      set { _needStar = value; }
    }
    private string _rewardItems;
    /// <summary>
    /// rewardItems is a single string, so multiple rewards are packed in some text form that this
    /// class does not parse.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"rewardItems", DataFormat = DataFormat.Default)]
    public string rewardItems
    {
      get { return _rewardItems; }
      set { _rewardItems = value; }
    }

    /// <summary>
    /// No extension object, so unknown fields are not retained.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
