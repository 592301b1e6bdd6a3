/*
 * A protobuf-net request message with no fields; its serialized payload is always empty, zero
 * bytes long.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Boss_Battle_End_Req")]
  public class Boss_Battle_End_Req : global::ProtoBuf.IExtensible {
    public Boss_Battle_End_Req() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
