/*
 * A protobuf-net request message with no fields, which produces an empty payload when serialized.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Boss_Fighter_Info_Req")]
  public class Boss_Fighter_Info_Req : global::ProtoBuf.IExtensible {
    public Boss_Fighter_Info_Req() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
