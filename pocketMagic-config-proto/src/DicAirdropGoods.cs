using System;
using ProtoBuf;

namespace rennotia {
  /// <summary>
  /// Each goods entry carries a weight, and several entries are presumably compared by their
  /// weights.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DicAirdropGoods")]
  public class DicAirdropGoods : IExtensible
  {
    private int _goodsId;
    [ProtoMember(1, IsRequired = true, Name=@"goodsId", DataFormat = DataFormat.TwosComplement)]
    public int goodsId
    {
      get { return _goodsId; }
      set { _goodsId = value; }
    }
    private int _goodsTypeId;
    [ProtoMember(2, IsRequired = true, Name=@"goodsTypeId", DataFormat = DataFormat.TwosComplement)]
    public int goodsTypeId
    {
      get { return _goodsTypeId; }
      set { _goodsTypeId = value; }
    }
    private int _goodsNum;
    [ProtoMember(3, IsRequired = true, Name=@"goodsNum", DataFormat = DataFormat.TwosComplement)]
    public int goodsNum
    {
      get { return _goodsNum; }
      set { _goodsNum = value; }
    }
    private int _weights;
    /// <summary>
    /// weights is required, so a zero weight is still written explicitly.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"weights", DataFormat = DataFormat.TwosComplement)]
    public int weights
    {
      get { return _weights; }
      set { _weights = value; }
    }

    /// <summary>
    /// No extension store is kept, so extra fields are lost.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
