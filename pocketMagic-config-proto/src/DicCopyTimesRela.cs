/*
 * Holds an integer passCopyTimes and two float factors, rewardModulus and difficultyModulus, that
 * protobuf-net serializes under tags 1 to 3.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicCopyTimesRela")]
  public partial class DicCopyTimesRela : global::ProtoBuf.IExtensible
  {
    
    private int _passCopyTimes;
    /// <summary>
    /// Both floats use FixedSize, four IEEE 754 bytes each, so they round-trip exactly as stored; a
    /// factor written as 0.1 is kept as the nearest float, about 0.100000001.
    /// </summary>
    private float _rewardModulus;
    private float _difficultyModulus;
    
    public DicCopyTimesRela() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"passCopyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int passCopyTimes
    {
      get { return _passCopyTimes; }
      set { _passCopyTimes = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rewardModulus", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rewardModulus
    {
      get { return _rewardModulus; }
      set { _rewardModulus = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"difficultyModulus", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float difficultyModulus
    {
      get { return _difficultyModulus; }
      set { _difficultyModulus = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }

  }

}
