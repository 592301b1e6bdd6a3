using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// Field numbers, not property names, identify values on the wire, so renumbering a member breaks
  /// existing serialized tables.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicAccumulChargeGift")]
  public class DicAccumulChargeGift : IExtensible
  {
    private int _stepID;
    /// <summary>
    /// IsRequired makes the value written even when it is zero, so a zero step still appears in the
    /// output.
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

    /// <summary>
    /// Returning null means no extension store, so fields unknown to this class are not kept when a
    /// record is read and written again.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
  
}
