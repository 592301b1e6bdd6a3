/*
 * A protobuf-net message carrying two required ints, technologyId as field 1 and num as field 2,
 * and both are written on every serialization even when they are zero.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Black_Technology_Consume_Req")]
  public class Black_Technology_Consume_Req : global::ProtoBuf.IExtensible {
    public Black_Technology_Consume_Req() {}
    
    private int _technologyId;
    /// <summary>
    /// TwosComplement is encoded as a plain varint: a technologyId of 5 becomes key byte 0x08
    /// followed by 0x05, two bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"technologyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int technologyId {
      get { return _technologyId; }
      set { _technologyId = value; }
    }

    private int _num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num {
      get { return _num; }
      set { _num = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
