using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// The shape matches DicAccumulChargeGiftTime, with consumeAmount in place of chargeAmount at
  /// field 2.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicAccumulConsumeGift")]
  public class DicAccumulConsumeGift : IExtensible
  {
    private int _stepID;
    [ProtoMember(1, IsRequired = true, Name=@"stepID", DataFormat = DataFormat.TwosComplement)]
    public int stepID
    {
      get { return _stepID; }
      set { _stepID = value; }
    }
    private int _consumeAmount;
    /// <summary>
    /// Field 2 keeps its number whatever the property is called, so this data reads the same field
    /// slot as chargeAmount does in the charge tables.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"consumeAmount", DataFormat = DataFormat.TwosComplement)]
    public int consumeAmount
    {
      get { return _consumeAmount; }
      set { _consumeAmount = value; }
    }
    private string _giftInfo;
    [ProtoMember(3, IsRequired = true, Name=@"giftInfo", DataFormat = DataFormat.Default)]
    public string giftInfo
    {
      get { return _giftInfo; }
      set { _giftInfo = value; }
    }
    private int _startTime;
    /// <summary>
    /// startTime and endTime are separate required ints. Nothing in this class checks that endTime
    /// is not before startTime.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
    public int startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    }
    private int _endTime;
    [ProtoMember(5, IsRequired = true, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
    public int endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private int _isOpen;
    /// <summary>
    /// isOpen is carried as an int flag and is serialized even when it is zero.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name=@"isOpen", DataFormat = DataFormat.TwosComplement)]
    public int isOpen
    {
      get { return _isOpen; }
      set { _isOpen = value; }
    }

    /// <summary>
    /// Unknown fields are dropped here because no extension object is ever created.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
