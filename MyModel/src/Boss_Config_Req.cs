/*
 * A protobuf-net request message without fields; it serializes to an empty byte sequence.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Boss_Config_Req")]
  public class Boss_Config_Req : global::ProtoBuf.IExtensible {
    public Boss_Config_Req() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
