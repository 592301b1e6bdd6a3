using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// The layout repeats DicAccumulChargeGift in fields 1 to 3. Fields 4 to 6 add a time window and
  /// an open flag.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicAccumulChargeGiftTime")]
  public class DicAccumulChargeGiftTime : IExtensible
  {
    private int _stepID;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative value takes ten bytes on the wire
    /// instead of one to five.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"stepID", DataFormat = DataFormat.TwosComplement)]
    public int stepID
    {
      get { return _stepID; }
      set { _stepID = value; }
    }
    private int _chargeAmount;
    [ProtoMember(2, IsRequired = true, Name=@"chargeAmount", DataFormat = DataFormat.TwosComplement)]
    public int chargeAmount
    {
      get { return _chargeAmount; }
      set { _chargeAmount = value; }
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
    /// startTime and endTime are integers here, while DicActivityStrength stores its times as
    /// strings, so the two cannot be compared directly.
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
    /// isOpen is an int, not a bool. Any nonzero value survives serialization as written.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name=@"isOpen", DataFormat = DataFormat.TwosComplement)]
    public int isOpen
    {
      get { return _isOpen; }
      set { _isOpen = value; }
    }

    /// <summary>
    /// No extension object is kept, so unknown fields from newer data are lost on a round trip.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
