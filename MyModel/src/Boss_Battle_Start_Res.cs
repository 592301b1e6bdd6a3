/*
 * A protobuf-net message carrying only a required errorCode at field 1; it is written even when 0
 * and is sent as a ten-byte varint if negative.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Boss_Battle_Start_Res")]
  public class Boss_Battle_Start_Res : global::ProtoBuf.IExtensible {
    public Boss_Battle_Start_Res() {}
    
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
