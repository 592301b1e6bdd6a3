/*
 * A protobuf-net message with two required ints, opCode at field 1 and technologyId at field 2,
 * and each is written on every serialization, zeros included.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Black_Technology_Option_Req")]
  public class Black_Technology_Option_Req : global::ProtoBuf.IExtensible {
    public Black_Technology_Option_Req() {}
    
    private int _opCode;
    /// <summary>
    /// opCode is a plain int with no enum behind it, so any value, including a negative one, goes
    /// onto the wire as it stands.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"opCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int opCode {
      get { return _opCode; }
      set { _opCode = value; }
    }

    private int _technologyId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"technologyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int technologyId {
      get { return _technologyId; }
      set { _technologyId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
