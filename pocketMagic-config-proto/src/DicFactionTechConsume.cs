/*
 * Describes one consumption row for faction technology as a protobuf-net message with nine
 * required fields. A stage, a resource type and an amount sit beside four integer reward values
 * and an addTime. A float probability closes the record. The serializer fills the object through
 * the setters after the empty constructor.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicFactionTechConsume")]
  public class DicFactionTechConsume : global::ProtoBuf.IExtensible {
    private int _stage;
    /// <summary>
    /// resType and resNum form a pair. Each row carries exactly one resource type and one amount.
    /// </summary>
    private int _resType;
    private int _resNum;
    private int _rewardTechExp;
    /// <summary>
    /// rewardCntbt keeps its abbreviated name on the wire too, since the Name attribute repeats it
    /// unchanged.
    /// </summary>
    private int _rewardCntbt;
    private int _rewardFactionExp;
    private int _rewardToken;
    /// <summary>
    /// addTime is a bare integer, and this class sets no unit for it.
    /// </summary>
    private int _addTime;
    private float _probability;
    public DicFactionTechConsume() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage {
      get { return _stage; }
      set { _stage = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"resType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int resType {
      get { return _resType; }
      set { _resType = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"resNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int resNum {
      get { return _resNum; }
      set { _resNum = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"rewardTechExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardTechExp {
      get { return _rewardTechExp; }
      set { _rewardTechExp = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"rewardCntbt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardCntbt {
      get { return _rewardCntbt; }
      set { _rewardCntbt = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"rewardFactionExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardFactionExp {
      get { return _rewardFactionExp; }
      set { _rewardFactionExp = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"rewardToken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardToken {
      get { return _rewardToken; }
      set { _rewardToken = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"addTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addTime {
      get { return _addTime; }
      set { _addTime = value; }
    }
    /// <summary>
    /// FixedSize makes the float always take 4 bytes after its key. Tag 9 with wire type 5 gives
    /// key byte 0x4D (9 × 8 + 5 = 77), so a value such as 0.25 takes 5 bytes in total. The value is
    /// stored as given, with no clamp to any range.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"probability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float probability {
      get { return _probability; }
      set { _probability = value; }
    }
    /// <summary>
    /// No extension object is supplied, so fields outside tags 1 to 9 are not kept.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
