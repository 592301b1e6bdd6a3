/*
 * A protobuf-net request message with no fields; serializing it writes zero bytes.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Boss_Health_Info_Req")]
  public class Boss_Health_Info_Req : global::ProtoBuf.IExtensible {
    public Boss_Health_Info_Req() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
