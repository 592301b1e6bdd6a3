/*
 * Holds four required ints (level, consume, lowLimit and highLimit) as a protobuf-net message with
 * field numbers 1 to 4, each written as a varint.
 */
using System;
namespace rennotia {
  #region Messages

  [global::ProtoBuf.ProtoContractAttribute(Name = @"DicSlot")]
  [global::System.Serializable]
  public class DicSlot : global::ProtoBuf.IExtensible {
    private int _level;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    private int _consume;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int consume {
      get { return _consume; }
      set { _consume = value; }
    }
    /// <summary>
    /// The setters store any value unchecked, so nothing in this class keeps lowLimit at or below
    /// highLimit; a record with lowLimit 10 and highLimit 5 serializes and loads unchanged.
    /// </summary>
    private int _lowLimit;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"lowLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lowLimit {
      get { return _lowLimit; }
      set { _lowLimit = value; }
    }
    private int _highLimit;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"highLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int highLimit {
      get { return _highLimit; }
      set { _highLimit = value; }
    }
    /// <summary>
    /// Returning null means this message keeps no extension object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  #endregion

}
