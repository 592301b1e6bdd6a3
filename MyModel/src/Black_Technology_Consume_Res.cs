/*
 * A protobuf-net message with a single required int, errorCode, at field 1; because it is always
 * written, a 0 still costs two bytes (key 0x08, then 0x00).
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Black_Technology_Consume_Res")]
  public class Black_Technology_Consume_Res : global::ProtoBuf.IExtensible {
    public Black_Technology_Consume_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
